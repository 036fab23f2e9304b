namespace midenia
{
    /// <summary>Holds the forms of the connector library, as UMmixerdev1004se does for the device program.</summary>
    public class UMmidenia
    {
    }
}
