// Stand-in for Microsoft.SmallBasic.Library.TextWindow and its Internal.SmallBasicApplication: the console.
using System;

namespace Microsoft.SmallBasic.Library
{
  public static class TextWindow
  {
    private static bool visible;

    public static void Write(Primitive data)
    {
      visible = true;
      Console.Write(data.ToString());
    }

    public static void WriteLine(Primitive data)
    {
      Write(data + Environment.NewLine);
    }

    public static Primitive Read()
    {
      return Console.ReadLine() ?? "";
    }

    public static void PauseIfVisible()
    {
      if (!visible) {
        return;
      }

      Console.WriteLine("Press any key to continue...");
      if (Console.IsInputRedirected) {
        Console.Read();
      } else {
        Console.ReadKey(true);
      }
    }
  }
}

namespace Microsoft.SmallBasic.Library.Internal
{
  public static class SmallBasicApplication
  {
    // A console needs nothing set up before the program's first statement.
    public static void BeginProgram()
    {
    }

    public static void EndProgram()
    {
      System.Console.Out.Flush();
    }
  }
}
