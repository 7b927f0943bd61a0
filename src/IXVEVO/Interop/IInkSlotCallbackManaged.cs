namespace IXVEVO.Interop
{
    /// <summary>
    /// The application's receiver of ink slot notifications, handed to InkSystemMN.
    /// </summary>
    public interface IInkSlotCallbackManaged
    {
    }
}
