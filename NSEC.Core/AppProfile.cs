using ManagementServer;
using NSEC.Core.Common;

namespace NSEC.Core
{
    public enum _ProductType
    {
        Domestic
    }

    public enum _ActivationState
    {
        Unactivated,
        Legality
    }

    /// <summary>What the licence server grants the encryption module: its state and its level.</summary>
    public class ActivationInfo
    {
        public _ActivationState DESActivation { get; set; }
        public int DESLevel { get; set; }
    }

    /// <summary>The console's profile: its product line, its licence and the signed-in administrator.</summary>
    public class AppProfile
    {
        static readonly AppProfile Instance = new AppProfile();

        public static AppProfile GetInstance()
        {
            return Instance;
        }

        public _ProductType ProductType
        {
            get { return _ProductType.Domestic; }
        }

        /// <summary>Asked of the licence server each time, so a refusal is never cached into a grant.</summary>
        public static ActivationInfo ActivationState
        {
            get
            {
                int level;
                bool licensed = LicenceServer.Check("DES", out level);
                return new ActivationInfo { DESActivation = licensed ? _ActivationState.Legality : _ActivationState.Unactivated, DESLevel = level };
            }
        }

        public static Token Token
        {
            get { return new Token(SignInServer.SignedInAdministrator()); }
        }
    }
}
