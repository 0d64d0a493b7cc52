/*
 * Event choice kinds with explicit values: Deck is 0 and JumpStartPacket is 1.
 */
namespace Vellerel.EVVAVEX
{
  public enum ChoiceType
  {
    Deck = 0,
    JumpStartPacket = 1
  }
}
