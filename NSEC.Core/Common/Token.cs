namespace NSEC.Core.Common
{
    /// <summary>The sign-in of an administrator; ID is the administrator's id.</summary>
    public class Token
    {
        public Token(string id)
        {
            ID = id;
        }

        public string ID { get; private set; }
    }
}
