/*
 * Holds one fixed rules text and returns it wrapped in the default format of the given color
 * settings.
 */
namespace GreClient.CardData.RulesTextOverrider
{
  public class RawTextOverride : IRulesTextOverride
  {
    private readonly string _text;

    public RawTextOverride(string rawText)
    {
      _text = rawText;
    }

    public string GetOverride(CardTextColorSettings textColorSettings)
    {
      // The stored text fills the format's {0} placeholder.
      return string.Format(textColorSettings.DefaultFormat, _text);
    }
  }
}
