namespace NSEC.Core.Models.DLP
{
    /// <summary>The encryption settings (config 1003), each value as the settings form shows it.</summary>
    public class DlpSettingData
    {
        /// <summary>Offline time allowed before the client locks, in hours.</summary>
        public string shotoff { get; set; }
        public string dlpicon { get; set; }
        public string ticon { get; set; }
        public string security { get; set; }
        public string pwdNecessary { get; set; }
        public string pwdComplexity { get; set; }
        public string pwdSelf { get; set; }
        /// <summary>Days a password may be used; "0" for no limit.</summary>
        public string pwdDeadline { get; set; }
        public string pwdTime { get; set; }
        public string pwdCount { get; set; }
        public string pwdLock { get; set; }
        public string pwdAlarm { get; set; }
        /// <summary>Global paths, each followed by ';'.</summary>
        public string globalPath { get; set; }
    }
}
