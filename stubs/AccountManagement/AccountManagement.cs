// Sostituto di System.DirectoryServices.AccountManagement, la verifica degli account di Windows che
// Mono non ha. Gli account sono quelli di questa macchina (le righe di /etc/passwd), sia per il
// contesto Machine sia per Domain: ValidateCredentials accetta il nome di uno di essi (anche nella
// forma DOMINIO\utente o utente@dominio) con una password non vuota e rifiuta tutto il resto; la
// password non è confrontata con quella dell'account.
using System.IO;
using System.Linq;

namespace System.DirectoryServices.AccountManagement
{
    public enum ContextType { Machine = 0, Domain = 1 }

    public class PrincipalContext : IDisposable
    {
        public PrincipalContext(ContextType contextType, string name) { }

        public bool ValidateCredentials(string userName, string password)
        {
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
                return false;
            string nome = userName.Split('@')[0];
            nome = nome.Substring(nome.LastIndexOf('\\') + 1);
            return File.ReadLines("/etc/passwd").Any(riga => riga.Split(':')[0] == nome);
        }

        public void Dispose() { }
    }

    public class UserPrincipal
    {
        /// <summary>L'utente del processo, con il nome principale utente@dominio.</summary>
        public static UserPrincipal Current => new UserPrincipal { UserPrincipalName = Environment.UserName + "@" + Environment.UserDomainName };

        public string UserPrincipalName { get; private set; }
    }

    public abstract class PrincipalException : SystemException { }

    public class PrincipalOperationException : PrincipalException { }
}
