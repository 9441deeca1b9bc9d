/*
 * Runs whole input scripts through Host.Run and compares the printed line for each step, which
 * shows the attached body name (or -) and the joint's active flag.
 */
using System.IO;
using Xunit;

public class PickAndPlaceTests
{
    static string Run(string input)
    {
        var output = new StringWriter();
        Host.Run(new StringReader(input), output);
        return output.ToString();
    }

    [Fact]
    public void GripsFirstPartHoldsItAndReleases() =>
        Assert.Equal("Box True\nBox True\nBox True\n- False\n", Run("1 1 Box Cup\n1 1 Cup\n1 0\n0 0"));

    /// <summary>
    /// The expected output requires that a line whose sensor field is 0, and a triggered line with
    /// no part names, both leave the joint empty and inactive.
    /// </summary>
    [Fact]
    public void NotTriggeredOrEmptyListAttachesNothing() =>
        Assert.Equal("- False\n- False\n", Run("1 0 Box\n1 1"));
}
