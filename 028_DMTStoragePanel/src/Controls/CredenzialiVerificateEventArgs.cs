/*
 * Carries the outcome of a credential check: whether the credentials were verified, plus the user
 * name and password. All three are set once by the constructor and cannot be changed from outside.
 */
namespace DMTStoragePanel.Controls
{
    public class CredenzialiVerificateEventArgs
    {
        public bool CredenzialiVerificate { get; private set; }
        public string UtenteW { get; private set; }
        public string PasswordW { get; private set; }

        public CredenzialiVerificateEventArgs(bool credenzialiVerificate, string utenteW, string passwordW)
        {
            this.CredenzialiVerificate = credenzialiVerificate;
            this.UtenteW = utenteW;
            this.PasswordW = passwordW;
        }
    }
}
