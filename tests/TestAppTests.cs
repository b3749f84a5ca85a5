/*
 * Checks what TestApp.Main and CoverageTestClass.PartiallyCoveredMethod print, by capturing
 * console output as lines, and checks the exception expected for one mode.
 */
using System;
using System.IO;
using Xunit;

public class TestAppTests {
    static string[] Capture(Action run) {
        var output = new StringWriter();
        var original = Console.Out;
        Console.SetOut(output);
        // The finally block puts the old writer back even if run throws, so later output still
        // reaches the real console.
        try { run(); } finally { Console.SetOut(original); }
        // RemoveEmptyEntries drops the empty piece after the final newline, so output "2" plus a
        // newline yields just one entry.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void MainPrintsTwoThenParseError() {
        Assert.Equal(new[] { "2", "The input string 'Error!' was not in a correct format." }, Capture(TestApp.Main));
    }

    [Fact]
    public void OtherModePrintsOne() {
        Assert.Equal("1", Capture(() => new CoverageTestClass().PartiallyCoveredMethod("Other"))[0]);
    }

    [Fact]
    public void NeverInvokedThrows() {
        // Assert.Throws matches the exact type, so a subclass of Exception would fail this test.
        var e = Assert.Throws<Exception>(() => new CoverageTestClass().PartiallyCoveredMethod("NeverInvoked"));
        Assert.Equal("Impossible !", e.Message);
    }
}
