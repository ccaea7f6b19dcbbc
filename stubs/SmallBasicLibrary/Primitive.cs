// Stand-in for Microsoft.SmallBasic.Library.Primitive: a text value, or an array of values keyed by text.
using System.Collections.Generic;

namespace Microsoft.SmallBasic.Library
{
  public struct Primitive
  {
    private readonly string text;
    private readonly Dictionary<string, Primitive> items;

    private Primitive(string text, Dictionary<string, Primitive> items)
    {
      this.text = text;
      this.items = items;
    }

    public static implicit operator Primitive(string text) => new Primitive(text, null);

    /// <summary>
    /// This stub always joins the two texts, unlike Small Basic, which adds the values when both
    /// are numbers.
    /// </summary>
    public static Primitive operator +(Primitive left, Primitive right) => left.ToString() + right.ToString();

    public static Primitive operator ==(Primitive left, Primitive right) => left.ToString() == right.ToString() ? "True" : "False";

    public static Primitive operator !=(Primitive left, Primitive right) => left.ToString() != right.ToString() ? "True" : "False";

    public static bool ConvertToBoolean(Primitive value) => value.text == "True";

    public static Primitive GetArrayValue(Primitive array, Primitive index)
    {
      return array.items != null && array.items.TryGetValue(index.ToString(), out Primitive value) ? value : default;
    }

    public static Primitive SetArrayValue(Primitive value, Primitive array, Primitive index)
    {
      Dictionary<string, Primitive> items = array.items == null ? new Dictionary<string, Primitive>() : new Dictionary<string, Primitive>(array.items);
      items[index.ToString()] = value;
      return new Primitive(null, items);
    }

    public override string ToString() => text ?? "";
  }
}
