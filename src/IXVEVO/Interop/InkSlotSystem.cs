namespace IXVEVO.Interop
{
    /// <summary>
    /// One ink slot of an ink group.
    /// </summary>
    public class InkSlotSystem
    {
    }
}
