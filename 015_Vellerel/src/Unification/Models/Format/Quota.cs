/*
 * Pairs a minimum and a maximum count; the constructor stores both as given.
 */
namespace Vellerel.Unification.Models.Format;

public class Quota
{
	public int min;

	public int max;

	public Quota(int min, int max)
	{
		this.min = min;
		this.max = max;
	}
}
