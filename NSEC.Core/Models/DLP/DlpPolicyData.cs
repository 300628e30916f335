using System.Data;
using NSEC.Core.Utils;

namespace NSEC.Core.Models.DLP
{
    /// <summary>The encryption policies' zones (tbl_des_zone) and the XML of their settings.</summary>
    public static class DlpPolicyData
    {
        /// <summary>The zone row with this id: id, name, des and parameter.</summary>
        public static DataTable GetDesZone(string id)
        {
            return DbHelper.Query("SELECT id,name,des,parameter FROM tbl_des_zone WHERE id=@id", "@id", id);
        }

        public static string CreateXml(DlpPolicyInfo info)
        {
            return XmlHelper.Serialize(info);
        }

        public static DlpPolicyInfo GetPolicyXml(string xml)
        {
            return XmlHelper.Deserialize<DlpPolicyInfo>(xml);
        }

        /// <summary>Writes an edited policy: its zone's name and settings, and the policy row's name.</summary>
        public static int Policy_Update(ZoneData zone)
        {
            return DbHelper.InTransaction(run =>
            {
                int count = run("UPDATE tbl_des_zone SET name=@name,des=@des,parameter=@parameter WHERE id=@id",
                    DbHelper.Parameters("@name", zone.Name, "@des", zone.Des, "@parameter", zone.Parameter, "@id", zone.Guid));
                run("UPDATE tbl_policy2 SET name=@name WHERE id=@policy", DbHelper.Parameters("@name", zone.Name, "@policy", zone.PolicyId));
                return count;
            });
        }
    }
}
