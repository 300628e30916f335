namespace NSEC.Core.Models.Organization
{
    public enum UserType
    {
        PC,
        TerminalUser
    }

    /// <summary>A chosen target: a computer's id with its user and department.</summary>
    public class UserConBasic
    {
        public UserConBasic(string uid, string userName, string deptName)
        {
            Uid = uid;
            UserName = userName;
            DeptName = deptName;
        }

        public string Uid { get; private set; }
        public string UserName { get; private set; }
        public string DeptName { get; private set; }
    }
}
