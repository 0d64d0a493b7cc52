/*
 * Card hover state with None, the zero default, and MouseOver.
 */
namespace Alvivik.Mtga.Cards
{
  public enum MouseOverType
  {
    None,
    MouseOver,
  }
}
