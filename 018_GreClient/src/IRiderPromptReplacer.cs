/// <summary>
/// Returns a string made from the given input.
/// </summary>
public interface IRiderPromptReplacer
{
	string Replace(string input);
}
