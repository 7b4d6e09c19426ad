using System.IO;
using System.Linq;
using Xunit;

namespace IxteDor.Tests
{
    public class ServiceTests
    {
        /// <summary>
        /// Fields 1..n of a line: "true" at a true/false field, k at a number field, empty at a date field, else
        /// prefix and k; all of them come back from the API's serializer as they were written.
        /// </summary>
        static string Fields(int n, string prefix, int[] numbers, int[] flags, params int[] dates)
        {
            // A field number is checked against flags first, then numbers, then dates. For
            // example, Fields(4, "x", new[] { 2 }, new[] { 3 }, 4) gives "x1;2;true;".
            return string.Join(";", Enumerable.Range(1, n).Select(k =>
                flags.Contains(k) ? "true" : numbers.Contains(k) ? k.ToString() : dates.Contains(k) ? "" : prefix + k));
        }

        /// <summary>
        /// Fields 24 and 39 hold "true", fields 21 and 22 are empty dates, and every other field is
        /// "e" plus its number.
        /// </summary>
        static readonly string employee = Fields(39, "e", new int[0], new[] { 24, 39 }, 21, 22);
        static readonly string job = Fields(30, "j", new[] { 9, 10 }, new int[0]);
        static readonly string operation = Fields(18, "o", new[] { 2, 7, 8, 9, 10, 11, 16 }, new[] { 12, 13, 14 });
        static readonly string activity = Fields(9, "a", new[] { 2 }, new int[0]);

        [Fact]
        public void ImportSendsEachRecordToItsCreateCallWithEveryFieldInPlace()
        {
            using (var run = new ServiceRun())
            {
                string file = run.PathOf("Inbox/records.csv");
                // "Job" is written with a capital, and the test still expects that record in
                // Job.csv.
                File.WriteAllLines(file, new[] { "employee;" + employee, "Job;" + job, "operation;" + operation, "activity;" + activity });
                run.Start();

                Assert.True(run.WaitFor(() => !File.Exists(file)));
                Assert.Equal(new[] { employee }, File.ReadAllLines(run.PathOf("api/Employee.csv")));
                Assert.Equal(new[] { job }, File.ReadAllLines(run.PathOf("api/Job.csv")));
                Assert.Equal(new[] { operation }, File.ReadAllLines(run.PathOf("api/Operation.csv")));
                Assert.Equal(new[] { activity }, File.ReadAllLines(run.PathOf("api/Activity.csv")));
            }
        }

        [Theory]
        [InlineData(24, "maybe")]
        [InlineData(21, "not a date")]
        [InlineData(0, "employe")]
        public void FailedLineIsLoggedAndStaysWhileTheGoodLineLeaves(int field, string value)
        {
            using (var run = new ServiceRun())
            {
                // Index 0 holds the record type, so Fields' field k sits at index k. The cases
                // break a flag (24), a date (21) or the record type itself (0).
                string[] fields = ("employee;" + employee).Split(';');
                fields[field] = value;
                string bad = string.Join(";", fields);
                string file = run.PathOf("Inbox/records.csv");
                // The two bad lines around the good one show that one failure stops neither the
                // line after it nor a later failure.
                File.WriteAllLines(file, new[] { bad, "job;" + job, bad });
                run.Start();

                string errorLog = run.PathOf("ErrorLog/errorlog.csv");
                // The file is down to two lines once the job line has left, and the error log then
                // holds four lines. The assertions expect the second bad line's "ERROR:" and
                // "ERROR MESSAGE:" lines at indices 2 and 3.
                Assert.True(run.WaitFor(() => File.ReadAllLines(errorLog).Length >= 4 && File.ReadAllLines(file).Length == 2));
                Assert.Equal(new[] { bad, bad }, File.ReadAllLines(file));
                Assert.Equal("ERROR: " + bad, File.ReadAllLines(errorLog)[2]);
                Assert.StartsWith("ERROR MESSAGE: ", File.ReadAllLines(errorLog)[3]);
                Assert.Equal(new[] { job }, File.ReadAllLines(run.PathOf("api/Job.csv")));
            }
        }

        [Fact]
        public void FailedRunIsLoggedAndTriedAgainOnTheNextTick()
        {
            using (var run = new ServiceRun())
            {
                // a folder in place of errorlog.csv stands in for a log file that another program holds locked
                Directory.CreateDirectory(run.PathOf("ErrorLog/errorlog.csv"));
                // Replacing every "true" with "maybe" spoils both flag fields, so the line fails
                // on import.
                string bad = "employee;" + employee.Replace("true", "maybe");
                File.WriteAllLines(run.PathOf("Inbox/records.csv"), new[] { bad });
                run.Start();

                // The first tick cannot write errorlog.csv, so the whole run fails and goes into
                // otherserror.csv instead. After the folder is removed, a later tick must import
                // the line again and log it.
                Assert.True(run.WaitFor(() => File.ReadAllText(run.PathOf("ErrorLog/otherserror.csv")).Contains("Timer Elapsed")));
                Directory.Delete(run.PathOf("ErrorLog/errorlog.csv"));
                Assert.True(run.WaitFor(() => File.ReadAllLines(run.PathOf("ErrorLog/errorlog.csv"))[0] == "ERROR: " + bad));
            }
        }

        [Theory]
        [InlineData("TimeLedgerEntry")]
        [InlineData("JobLedgerEntry")]
        public void LedgerEntriesAreExportedOnceAndMarkedTransferred(string ledger)
        {
            using (var run = new ServiceRun())
            {
                // " 4 " is padded, and the export is expected to write it as "4".
                File.WriteAllLines(run.PathOf("api/" + ledger + ".csv"), new[] { "EntryNo;Employee;Hours", "7;E1;7.5", "8;E2; 4 " });
                run.Start();

                string outbox = run.PathOf("Outbox/" + ledger + ".csv");
                Assert.True(run.WaitFor(() => File.ReadAllLines(outbox).Length == 2));
                // Two ticks ensure the tick that exported has ended, so a second export would show
                // up as extra lines in the outbox.
                Assert.True(run.Tick() && run.Tick());
                // Each exported row is expected to end with a ';'.
                Assert.Equal(new[] { "7;E1;7.5;", "8;E2;4;" }, File.ReadAllLines(outbox));
                // The stub's MarkTransfered drops each entry the service marked, so only the
                // header line is left.
                Assert.Equal(new[] { "EntryNo;Employee;Hours" }, File.ReadAllLines(run.PathOf("api/" + ledger + ".csv")));
            }
        }

        [Fact]
        public void ExportRefusedByTheApiIsLoggedAsOtherError()
        {
            using (var run = new ServiceRun())
            {
                // The stub still gets the fixed ApiKey, so it answers each export call with an
                // "Invalid API key" fault.
                run.Start(apiKey: "wrong-key");

                Assert.True(run.WaitFor(() => File.ReadAllText(run.PathOf("ErrorLog/otherserror.csv")).Contains("Invalid API key")));
                // A refused export must not create the Outbox folder.
                Assert.False(Directory.Exists(run.PathOf("Outbox")));
            }
        }

        [Fact]
        public void StopEndsPolling()
        {
            using (var run = new ServiceRun())
            {
                run.Start();
                // A finished tick proves polling was running before the stop.
                Assert.True(run.Tick());

                Assert.True(run.Stop());
                Assert.Equal(0, run.Service.ExitCode);
                // mono-service was given this lock file with -l, and it must be gone after a clean
                // stop.
                Assert.False(File.Exists(run.PathOf("ixtedor.lock")));
            }
        }

        [Fact]
        public void NonNumericTimerKeepsTheServiceFromStarting()
        {
            using (var run = new ServiceRun())
            {
                File.WriteAllText(run.PathOf("Inbox/records.csv"), "job;" + job + "\n");
                run.Start(timer: "ten");

                Assert.True(run.Service.WaitForExit(15000));
                Assert.NotEqual(0, run.Service.ExitCode);
                // The service never started, so the inbox file was never imported.
                Assert.True(File.Exists(run.PathOf("Inbox/records.csv")));
            }
        }

        [Fact]
        public void UnknownExportIsSkippedAndTheKnownOneBesideItRuns()
        {
            using (var run = new ServiceRun())
            {
                File.WriteAllLines(run.PathOf("api/JobLedgerEntry.csv"), new[] { "EntryNo;Job", "5;J1" });
                File.WriteAllLines(run.PathOf("api/TimeLedgerEntry.csv"), new[] { "EntryNo;Employee", "6;E1" });
                // "Payroll" is not a known export. TimeLedgerEntry has data but is left out of the
                // list, so it must not be exported.
                run.Start(export: "Payroll;JobLedgerEntry");

                Assert.True(run.WaitFor(() => File.Exists(run.PathOf("Outbox/JobLedgerEntry.csv"))));
                Assert.True(run.Tick() && run.Tick());
                Assert.Equal(new[] { "5;J1;" }, File.ReadAllLines(run.PathOf("Outbox/JobLedgerEntry.csv")));
                Assert.False(File.Exists(run.PathOf("Outbox/TimeLedgerEntry.csv")));
            }
        }
    }
}
