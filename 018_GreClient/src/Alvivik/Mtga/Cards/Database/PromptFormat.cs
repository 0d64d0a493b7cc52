/*
 * Chooses how IPromptEngine renders prompt text, Default or Raw; Default is the zero value.
 */
namespace Alvivik.Mtga.Cards.Database
{
  public enum PromptFormat
  {
    Default,
    Raw
  }
}
