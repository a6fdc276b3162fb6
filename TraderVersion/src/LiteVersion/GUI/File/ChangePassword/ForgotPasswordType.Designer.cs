using System.Resources;

namespace LiteVersion.GUI.File.ChangePassword
{
    public enum ForgotPasswordType
    {
        Password,
        PIN
    }
}
