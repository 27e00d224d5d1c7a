/*
 * Queries a SQL Server instance for its product version and edition and keeps them for edition
 * tests and version comparison. GetServerProperties must run first. It stores the version string,
 * resets the cached Version, stores a Base64 SHA-1 hash of the edition name and raises the change
 * events. The IsEdition properties compare that stored hash byte by byte with the constant hashes.
 * Read failures surface as ServerPropertiesException.
 */
namespace TalviTra
{
    using System;
    using System.Text;
    using System.Data;
    using System.Data.SqlClient;
    using log4net;
    using System.Reflection;
    using System.Security.Cryptography;

    public class MsSqlServerVersioning
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Base64 of 20-byte hashes in the form BuildHash produces; CheckEdition compares
        /// currentEdition against them.
        /// </summary>
        public const string edition1 = "xCot91Q4pslCyeUfmZBbgcevkM8=";
        public const string edition2 = "eOgZVPXXFez9Rcf65ZXXkIxH2VY=";
        public const string edition3 = "gMA0tAHXvzStyodiBEKRyW3GwF8=";

        /// <summary>
        /// Holds BuildHash of the edition name, not the name itself, and stays null until
        /// GetServerProperties reads a row.
        /// </summary>
        private String currentEdition;
        private String currentProductVersion;
        private Version currentProductVersionNumber;

        public event EventHandler IsEdition1Changed;
        public event EventHandler IsEdition2Changed;
        public event EventHandler ProductVersionChanged;

        public bool IsEdition1
        {
            get
            {
                // Before GetServerProperties succeeds there is no hash to compare, so each edition
                // test returns false.
                if (currentEdition == null)
                {
                    return false;
                }

                return CheckEdition(edition1);
            }
        }

        public bool IsEdition2
        {
            get
            {
                if (currentEdition == null)
                {
                    return false;
                }

                return CheckEdition(edition2);
            }
        }

        public bool IsEdition3
        {
            get
            {
                if (currentEdition == null)
                {
                    return false;
                }

                return CheckEdition(edition3);
            }
        }

        public String ProductVersion
        {
            get
            {
                return currentProductVersion;
            }
        }

        /// <summary>
        /// Parses ProductVersion once and caches it, e.g. "15.0.2000.5" becomes Version
        /// 15.0.2000.5. GetServerProperties clears the cache so the next read reparses, and reading
        /// before a successful query passes null to the Version constructor, which throws.
        /// </summary>
        public Version ProductVersionNumber
        {
            get
            {
                if (currentProductVersionNumber == null)
                {
                    currentProductVersionNumber = new Version(ProductVersion);
                }

                return currentProductVersionNumber;
            }
        }

        public void GetServerProperties(String connectionString)
        {
            try
            {
                // CloseConnection on the reader below closes this connection when the reader is
                // disposed.
                SqlConnection connection = new SqlConnection(connectionString);
                using (SqlCommand cmdServerProperties = new SqlCommand("SELECT  SERVERPROPERTY('productversion') AS PRODUCT_VERSION, " +
                    "SERVERPROPERTY('productlevel') AS PRODUCT_LEVEL, " +
                    "SERVERPROPERTY('edition') AS EDITION", connection))
                {
                    // Open connection
                    connection.Open();

                    using (SqlDataReader drServerProprties = cmdServerProperties.ExecuteReader(CommandBehavior.SingleRow | CommandBehavior.CloseConnection))
                    {
                        // Only the first row is read. Success returns right after the events, and
                        // an empty result falls through to the read-error exception after the try
                        // block.
                        if (drServerProprties.Read())
                        {
                            currentProductVersion = (string)drServerProprties["PRODUCT_VERSION"];
                            currentProductVersionNumber = null;
                            currentEdition = BuildHash((string)drServerProprties["EDITION"]);

                            if (log.IsInfoEnabled)
                            {
                                log.InfoFormat("GetServerProperties():{0},{1}", (string)drServerProprties["PRODUCT_VERSION"], (string)drServerProprties["EDITION"]);
                            }

                            // Events fire after all fields are updated, in the order version,
                            // edition 1, edition 2, so handlers see the new values.
                            if (ProductVersionChanged != null)
                            {
                                ProductVersionChanged(this, EventArgs.Empty);
                            }

                            if (IsEdition1Changed != null)
                            {
                                IsEdition1Changed(this, EventArgs.Empty);
                            }

                            if (IsEdition2Changed != null)
                            {
                                IsEdition2Changed(this, EventArgs.Empty);
                            }

                            return;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Any failure inside the try, such as a connection error or a DBNull cast, is
                // wrapped with the original as the inner exception.
                throw new ServerPropertiesException("Server Properties Error.", exc);
            }

            // Reached only when the query returns no row; since it is outside the try, it is not
            // wrapped again.
            throw new ServerPropertiesException("Server Properties Read Error.");
        }

        /// <summary>
        /// Compares the stored hash with the given one over the stored hash's length and stops at
        /// the first differing byte.
        /// </summary>
        private bool CheckEdition(string edition)
        {
            byte[] a = Convert.FromBase64String(currentEdition);
            byte[] b = Convert.FromBase64String(edition);

            for (int i = 0; i < a.Length; ++i)
            {
                if (a[i] != b[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Build Hash
        /// </summary>
        public string BuildHash(string text)
        {
            // Create Byte Encoding
            UnicodeEncoding uniEncoding = new UnicodeEncoding();
            // UnicodeEncoding writes UTF-16 little-endian, so the hash is taken over that byte
            // form of the edition text.
            byte[] dataToHash = uniEncoding.GetBytes(text);

            // Compute Hash
            SHA1Managed sha = new SHA1Managed();
            // SHA-1 yields 20 bytes, which Base64 writes as 28 characters ending in one '='.
            return Convert.ToBase64String(sha.ComputeHash(dataToHash));
        }

        /// <summary>
        /// Nested, so callers catch it as MsSqlServerVersioning.ServerPropertiesException.
        /// </summary>
        public class ServerPropertiesException : Exception
        {
            public ServerPropertiesException(String message)
                : base(message)
            {
            }

            public ServerPropertiesException(String message, Exception innerException)
                : base(message, innerException)
            {
            }
        }
    }
}
