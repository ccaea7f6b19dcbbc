/*
 * These tests start the built program as its own dotnet process, type answers into its standard
 * input and check the lines it prints. Run writes all the input, then closes the stream so the
 * program's later reads meet end of input. It waits up to ten seconds, stops a hung program, and
 * fails unless the program exited with code zero.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Xunit;

public class ProgramTests
{
  // Runs the built program as a user does: the lines typed on its standard input, its standard output read back.
  private static string Run(string input)
  {
    ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Program.dll"))
    {
      RedirectStandardInput = true,
      RedirectStandardOutput = true,
    };
    using Process program = Process.Start(start);
    program.StandardInput.Write(input);
    program.StandardInput.Close();
    // Reading starts before the wait so a full output pipe cannot block the child and stall
    // WaitForExit.
    Task<string> output = program.StandardOutput.ReadToEndAsync();
    bool exited = program.WaitForExit(10000);
    if (!exited) {
      program.Kill();
    }

    Assert.True(exited);
    Assert.Equal(0, program.ExitCode);
    return output.Result;
  }

  [Fact]
  public void KnownSportsGiveTheirAthletesWhileTheUserAnswersYesUntilTheInputEnds()
  {
    string output = Run("Soccer\nYes\nGolf\n");
    Assert.Contains("A top athlete in Soccer is David Beckham" + Environment.NewLine, output);
    Assert.Contains("A top athlete in Golf is Jordan Spieth" + Environment.NewLine, output);
  }

  [Fact]
  public void UnknownSportGivesAnEmptyAthleteAndAnyReplyButYesSaysGoodbye()
  {
    string output = Run("Curling\nDone\nSoccer\n");
    Assert.Contains("A top athlete in Curling is " + Environment.NewLine, output);
    Assert.Contains("Enter 'Yes' to continue or 'Done' to end" + Environment.NewLine + "See you next time!", output);
    // Soccer follows the reply that isn't Yes, so its athlete missing from the output shows that
    // no further sport was read.
    Assert.DoesNotContain("Beckham", output);
  }
}
