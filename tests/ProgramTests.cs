/*
 * Tests several small console programs by loading each assembly by name and calling its entry
 * point or a private static method through reflection. Capture swaps Console.Out for a
 * StringWriter and restores it afterward, and Run also replaces Console.In. Run drops blank lines
 * before its output is compared, and Method finds only non-public static methods.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

// Console is shared by the whole process, so these tests stay in one class and run one at a time.
public class ProgramTests
{
    // Runs the program's own entry point with the given input and returns the lines it printed,
    // blank ones left out.
    static string[] Run(string program, TextReader input = null)
    {
        // Assembly.Load takes the program's simple name, so each program named in these tests must
        // be loadable from the test's context.
        MethodInfo main = Assembly.Load(program).EntryPoint;
        string output = Capture(() =>
        {
            // With TextReader.Null, a program's ReadLine returns null at once instead of waiting
            // for input.
            Console.SetIn(input ?? TextReader.Null);
            // Main may be declared with or without a string[] parameter, so an empty argument
            // array is passed only when one is expected.
            main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { new string[0] });
        });
        // Splitting on '\n' and trimming '\r' handles both line endings, so "a\r\n\r\nb\r\n"
        // becomes ["a", "b"].
        return output.Split('\n').Select(line => line.TrimEnd('\r')).Where(line => line != "").ToArray();
    }

    static string Capture(Action action)
    {
        TextWriter console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        // The finally block puts the console back even when the action throws, so later tests
        // don't write into this StringWriter.
        try { action(); } finally { Console.SetOut(console); }
        return output.ToString();
    }

    /// <summary>
    /// A public or instance method doesn't match these flags, so GetMethod returns null and the
    /// caller's Invoke throws.
    /// </summary>
    static MethodInfo Method(string program, string type, string name) =>
        Assembly.Load(program).GetType(type).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static);

    [Theory]
    [InlineData("001_5lect01")]
    [InlineData("002_5lect04")]
    [InlineData("003_4lect02")]
    [InlineData("005_Property")]
    [InlineData("006_5lect05")]
    [InlineData("007_5lect03")]
    public void SilentProgramsRunToTheirEnd(string program)
    {
        Assert.Empty(Run(program));
    }

    [Fact]
    public void Arrays004PrintsTheSortedElements()
    {
        Assert.Equal(Enumerable.Range(1, 6).Select(n => $"Element is {n}"), Run("004_5lect02"));
    }

    [Fact]
    public void Collections008PrintsItsNamesInOrder()
    {
        Assert.Equal(new[]
        {
            "fourth", "test", "third", "second", "first",
            "third",
            "even is exists",
            "fourth", "third", "second",
            "first", "second", "fourth", "test", "third",
            "first", "second", "third",
        }, Run("008_part"));
    }

    [Fact]
    public void Collections008ByIPutsNullsFirst()
    {
        MethodInfo byI = Method("008_part", "Example", "by_I");
        // Activator picks the constructor of by_I's first parameter type that accepts an int and a
        // string.
        object item = Activator.CreateInstance(byI.GetParameters()[0].ParameterType, 1, "one");
        Assert.Equal(-1, byI.Invoke(null, new[] { null, item }));
        Assert.Equal(1, byI.Invoke(null, new[] { item, null }));
        Assert.Equal(0, byI.Invoke(null, new object[] { null, null }));
    }

    [Fact]
    public void TypeByObject009PrintsTheArrayTypesThenWaitsForOneLine()
    {
        // The second line stays in the reader to show the program reads only one line after its
        // prompt.
        var input = new StringReader("\nnot read\n");
        Assert.Equal(new[]
        {
            "Int32[] - int array", "Double[] - double array", "Int32[,] - int x2 array",
            "switch - int array", "switch - double array", "switch - int x2 array",
            "Push 'Enter'",
        }, Run("009_TypeByObject", input));
        Assert.Equal("not read", input.ReadLine());
    }

    [Fact]
    public void TypeByObject009NamesAnUnlistedTypeOnly()
    {
        // For an unlisted type F1 still prints the type name with an empty description, while F2
        // prints nothing.
        Assert.Equal("String - ", Capture(() => Method("009_TypeByObject", "TypeByObject.Program", "F1").Invoke(null, new object[] { "text" })));
        Assert.Equal("", Capture(() => Method("009_TypeByObject", "TypeByObject.Program", "F2").Invoke(null, new object[] { "text" })));
    }

    [Fact]
    public void TypeByObject009F1AddsOneToTheCallersFirstThreeElements()
    {
        // The array is passed by reference, so F1's changes are visible here, and the fourth
        // element stays 4.
        int[] values = { 1, 3, 2, 4 };
        Capture(() => Method("009_TypeByObject", "TypeByObject.Program", "F1").Invoke(null, new object[] { values }));
        Assert.Equal(new[] { 2, 4, 3, 4 }, values);
    }
}
