/// <summary>
/// Host kinds: Unknown, AWS or Harness, with Unknown as zero.
/// </summary>
public enum HostPlatform
{
	Unknown,
	AWS,
	Harness
}
