using System.Collections.ObjectModel;

namespace IXVEVO.Interop
{
    /// <summary>
    /// An ink group and the slots it holds, as InkSystemMN caches them.
    /// </summary>
    public class InkGroupSlotSystem
    {
        internal Collection<InkSlotSystem> m_slotCollection = new Collection<InkSlotSystem>();

        public Collection<InkSlotSystem> SlotCollection
        {
            get { return m_slotCollection; }
        }
    }
}
