/// <summary>
/// Builds a two-level lookup table that maps each of nine sport names to a nested array holding one
/// athlete under the key "Athlete", then runs a console loop. Each pass reads a sport from the text
/// window, prints the athlete stored for it, and asks whether to go on. The loop runs while the
/// last answer equals "Yes", and any other answer ends it. The three static fields hold all the
/// program's state and are shared between the setup and the loop.
/// </summary>
internal sealed class _SmallBasicProgram
{
  /// <summary>
  /// Outer array keyed by sport name, whose values are inner arrays keyed by "Athlete"; it starts
  /// unset, so the first lookup on each sport reads from an empty array.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive sportplayers;
  /// <summary>
  /// Holds the user's latest answer; it is set to "Yes" before the loop so that the first pass
  /// always runs.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive @continue;
  private static Microsoft.SmallBasic.Library.Primitive sport;
  internal static void _Main()
  {
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
    // Reads the inner array for the sport, sets its "Athlete" entry, then stores that inner array
    // back under the sport key. SetArrayValue returns the changed array, so the outer result must
    // be assigned back to sportplayers or the entry is lost. The same pattern repeats for each
    // sport below.
    sportplayers = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"David Beckham", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(sportplayers, (Microsoft.SmallBasic.Library.Primitive)"Soccer"), (Microsoft.SmallBasic.Library.Primitive)"Athlete"), sportplayers, (Microsoft.SmallBasic.Library.Primitive)"Soccer");
    sportplayers = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Case Keenum", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(sportplayers, (Microsoft.SmallBasic.Library.Primitive)"Football"), (Microsoft.SmallBasic.Library.Primitive)"Athlete"), sportplayers, (Microsoft.SmallBasic.Library.Primitive)"Football");
    sportplayers = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Serena Williams", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(sportplayers, (Microsoft.SmallBasic.Library.Primitive)"Tennis"), (Microsoft.SmallBasic.Library.Primitive)"Athlete"), sportplayers, (Microsoft.SmallBasic.Library.Primitive)"Tennis");
    sportplayers = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Jordan Spieth", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(sportplayers, (Microsoft.SmallBasic.Library.Primitive)"Golf"), (Microsoft.SmallBasic.Library.Primitive)"Athlete"), sportplayers, (Microsoft.SmallBasic.Library.Primitive)"Golf");
    sportplayers = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Paul Rabil", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(sportplayers, (Microsoft.SmallBasic.Library.Primitive)"Lacrosse"), (Microsoft.SmallBasic.Library.Primitive)"Athlete"), sportplayers, (Microsoft.SmallBasic.Library.Primitive)"Lacrosse");
    sportplayers = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Kyle Freeland", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(sportplayers, (Microsoft.SmallBasic.Library.Primitive)"Baseball"), (Microsoft.SmallBasic.Library.Primitive)"Athlete"), sportplayers, (Microsoft.SmallBasic.Library.Primitive)"Baseball");
    sportplayers = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Joe Sakic", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(sportplayers, (Microsoft.SmallBasic.Library.Primitive)"Hockey"), (Microsoft.SmallBasic.Library.Primitive)"Athlete"), sportplayers, (Microsoft.SmallBasic.Library.Primitive)"Hockey");
    sportplayers = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Lindsay Vonn", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(sportplayers, (Microsoft.SmallBasic.Library.Primitive)"Skiing"), (Microsoft.SmallBasic.Library.Primitive)"Athlete"), sportplayers, (Microsoft.SmallBasic.Library.Primitive)"Skiing");
    sportplayers = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"Shaun White", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(sportplayers, (Microsoft.SmallBasic.Library.Primitive)"Snowboarding"), (Microsoft.SmallBasic.Library.Primitive)"Athlete"), sportplayers, (Microsoft.SmallBasic.Library.Primitive)"Snowboarding");
    @continue = (Microsoft.SmallBasic.Library.Primitive)"Yes";
    while (true)
    {
      // Only an answer equal to "Yes" keeps the loop going, so "Done", an empty line or a typo
      // such as "yes please" all end it.
      if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(@continue == (Microsoft.SmallBasic.Library.Primitive)"Yes")) {
        break;
      }
      
      Microsoft.SmallBasic.Library.TextWindow.Write((Microsoft.SmallBasic.Library.Primitive)"Enter a sport to see a top athlete that plays that sport: ");
      sport = Microsoft.SmallBasic.Library.TextWindow.Read();
      // Looks up the typed sport in the outer table, then reads "Athlete" from the inner array it
      // returns. A printed name appears only when the input matches one of the nine sport keys set
      // above.
      Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"A top athlete in " + sport + (Microsoft.SmallBasic.Library.Primitive)" is " + Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(sportplayers, sport), (Microsoft.SmallBasic.Library.Primitive)"Athlete"));
      Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"Enter 'Yes' to continue or 'Done' to end");
      // The answer read here is checked at the top of the next pass, so a pass that has started
      // always finishes before the loop exits.
      @continue = Microsoft.SmallBasic.Library.TextWindow.Read();
    }
    Microsoft.SmallBasic.Library.TextWindow.WriteLine((Microsoft.SmallBasic.Library.Primitive)"See you next time!");
    Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
    // Closes the program; it is paired with BeginProgram at the start of _Main.
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
  }
}
