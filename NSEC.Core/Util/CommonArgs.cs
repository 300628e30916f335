using System;

namespace NSEC.Core.Util
{
    public enum LinkType
    {
        None,
        Change
    }

    /// <summary>The values one view hands to another: Value1 an id, Value2 a name, Value5 a LinkType.</summary>
    public class CommonArgs : EventArgs
    {
        public string Value1 { get; set; }
        public string Value2 { get; set; }
        public object Value5 { get; set; }
    }

    public static class CommonEventHandler
    {
        public delegate void TransmitEventHandler(object sender, CommonArgs e);
    }
}
