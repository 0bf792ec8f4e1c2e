/*
 * Runs the console program as a separate dotnet process and checks what it prints. It then
 * confirms through the facade that the alias the program created is gone.
 */
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using NUnit.Framework;

namespace Tests.Integration
{
    [TestFixture]
    public class ConsoleProgramTest : ServiceTest
    {
        /// <summary>
        /// Runs the built console program (its App.config names the stand-in) and reads what it
        /// prints.
        /// </summary>
        [Test]
        public async Task ShouldListPriceTypesAndTheConstituentsAliasesThenDeleteTheNewAlias()
        {
            var testDirectory = new DirectoryInfo(TestContext.CurrentContext.TestDirectory);
            // Goes up four folders from the test output and into the console project's bin. It
            // reuses the configuration and framework folder names of the test build.
            var program = Path.Combine(testDirectory.Parent.Parent.Parent.Parent.FullName, "RalnetorServiceFacade",
                "Ralnetor.Console", "bin", testDirectory.Parent.Name, testDirectory.Name, "Ralnetor.dll");
            var startInfo = new ProcessStartInfo("dotnet", program) { RedirectStandardInput = true, RedirectStandardOutput = true };

            string output;
            using (var process = Process.Start(startInfo))
            {
                // Closing standard input makes any final read for input return at once instead of
                // waiting.
                process.StandardInput.Close();
                // Output is read to the end before WaitForExit, so a full pipe buffer cannot block
                // the child process.
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
            }

            Assert.That(output, Does.Contain("Pricetypes:").And.Contain("Adult").And.Contain("Complimentary"));
            // Captures the id of the alias the program reports creating, so it can be looked up
            // afterwards.
            var created = Regex.Match(output, @"Created Alias (\d+)");
            Assert.That(created.Success, output);
            Assert.That(output, Does.Contain("Aliases for Constituent Jordan Lee;").And.Contain("Jo Lee").And.Contain("Test Alias Added"));
            Assert.That(output, Does.Not.Contain("Sammy Rivera").And.Not.Contain("Al Morgan"));
            Assert.That(output.TrimEnd(), Does.EndWith("Press any key to continue."));

            var deleted = await ralnetorService.Crm.Aliases.Get(int.Parse(created.Groups[1].Value));
            // A 404 for that id shows the program deleted the alias it created.
            Assert.That(deleted.StatusCode, Is.EqualTo(HttpStatusCode.NotFound));
        }
    }
}
