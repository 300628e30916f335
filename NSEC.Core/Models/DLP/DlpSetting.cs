using NSEC.Core.Utils;

namespace NSEC.Core.Models.DLP
{
    /// <summary>The encryption settings as the XML stored in config 1003.</summary>
    public static class DlpSetting
    {
        public static string CreateXml(DlpSettingData data)
        {
            return XmlHelper.Serialize(data);
        }

        public static DlpSettingData GetConfigInfos(string xml)
        {
            return XmlHelper.Deserialize<DlpSettingData>(xml);
        }
    }
}
