/*
 * Main makes one call with mode "Test", which stores the mode, sets the int property to 1 then 2,
 * prints 2, and then prints the message of the parse exception caught below.
 */
using System;

public class TestApp {
    public static void Main() {
        new CoverageTestClass().PartiallyCoveredMethod("Test");
    }
}

public class CoverageTestClass {
    private string _partiallyCoveredProp;
    public string PartiallyCoveredProp { get => _partiallyCoveredProp; set => _partiallyCoveredProp = value; }

    private int _uncoveredProp;
    public int UncoveredProp { get => _uncoveredProp; set => _uncoveredProp = value; }

    public void PartiallyCoveredMethod(string mode) {
        PartiallyCoveredProp = mode;
        UncoveredProp = 1;

        switch (mode) {
            case "Test": UncoveredProp = 2; break;
            case "NeverInvoked": throw new Exception("Impossible !");
        }

        try {
            Console.WriteLine(UncoveredProp);

            // Parsing a non-numeric string throws FormatException, so control moves to the catch,
            // which prints its message.
            int.Parse("Error!");

        } catch (Exception e) {
            Console.WriteLine(e.Message);
        }
    }
}
