using System;
using System.Data.SqlClient;
using Enterprise.Tests;
using Lorbemex.BackupScheduler;
using Xunit;

namespace Lorbemex.BackupScheduler.Tests
{
    public class JobBackupManagementTests
    {
        static JobBackupManagement Job(string database)
        {
            var cs = new SqlConnectionStringBuilder(TestDatabase.ConnectionString);
            return new JobBackupManagement { ServerName = cs.DataSource, UserName = cs.UserID, Password = cs.Password, DatabaseName = database };
        }

        [Fact]
        public void CreaLeggeECancellaIlJobDiBackup()
        {
            var job = Job(new SqlConnectionStringBuilder(TestDatabase.ConnectionString).InitialCatalog);
            job.IntervalDaysNumber = 2;
            job.StartTime = new DateTime(2000, 1, 1, 23, 30, 0);
            job.WeeksNumberOldBackup = 4;
            job.Delete();

            Assert.IsType<CreateState>(job.Create());
            Assert.True(job.JobExist());
            Assert.Equal(2, job.GetDaysNumber());
            Assert.Equal(new TimeSpan(23, 30, 0), job.GetStartTime().TimeOfDay);
            Assert.Equal(4, job.GetWeeksNumberOldBackup());

            Assert.IsType<DeleteState>(job.Delete());
            Assert.False(job.JobExist());
        }

        [Fact]
        public void CreaIlJobDiBackup_NomeDelDatabaseConApostrofo()
        {
            var job = Job("Archivio d'Esempio");
            job.Delete();

            Assert.IsType<CreateState>(job.Create());
            Assert.True(job.JobExist());

            Assert.IsType<DeleteState>(job.Delete());
            Assert.False(job.JobExist());
        }

        [Fact]
        public void StatoDelBackup_DallUltimaDataDiBackup()
        {
            var job = Job("ArchivioProva");
            TestDatabase.Execute("DELETE FROM msdb.dbo.backupset WHERE database_name = @db", "@db", job.DatabaseName);
            Assert.Equal(BackupState.Actual, job.GetBackupState());

            TestDatabase.Execute("INSERT INTO msdb.dbo.backupset (database_name, backup_finish_date) VALUES (@db, @d)", "@db", job.DatabaseName, "@d", DateTime.Now.AddDays(-9));
            Assert.Equal(BackupState.Obsolete, job.GetBackupState());

            TestDatabase.Execute("INSERT INTO msdb.dbo.backupset (database_name, backup_finish_date) VALUES (@db, @d)", "@db", job.DatabaseName, "@d", DateTime.Now.AddDays(-7));
            Assert.Equal(BackupState.Actual, job.GetBackupState());
        }

        [Fact]
        public void ServerIrraggiungibile_StatoDiErrore()
        {
            var job = Job("ArchivioProva");
            job.ServerName = "127.0.0.1,1";

            Assert.IsType<ErrorState>(job.Create());
        }
    }
}
