namespace NSEC.Core.PO
{
    /// <summary>A row of tbl_computer: a managed computer and its user.</summary>
    public class Computer
    {
        public string uid { get; set; }
        public string userName { get; set; }
        public string deptName { get; set; }
    }
}
