namespace DualSenseIV.Core.Dsx
{
    /// <summary>
    /// What a DSX that answers sends back: its "Status" text and "isControllerConnected".
    /// </summary>
    public sealed class DsxReply
    {
        public string Status { get; set; }
        public bool IsControllerConnected { get; set; }
    }
}
