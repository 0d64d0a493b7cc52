namespace Test.Scenes.NetworkMessagingHarness
{
    /// <summary>
    /// Measures how many bytes a value of type T takes when sent.
    /// </summary>
    public interface IByteSizer<T>
    {
        int SizeInBytes(T value);
    }
}
