using System.Reflection;
using Xunit;

namespace App.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensTheMainWindowWithTheVersionInItsTitle()
        {
            string version = typeof(EditorMainForm).Assembly
                .GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
            Screens.Start(new string[0], form =>
            {
                Assert.IsType<EditorMainForm>(form);
                Assert.EndsWith(version, form.Text);
            });
        }
    }
}
