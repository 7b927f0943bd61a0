/*
 * Wraps a printer's ink system for managed callers. The constructor takes the device pointer from
 * an open connection, UpdateSystemData then copies that device's ink-system status pointer, and
 * IsConnected reports true only once both pointers are non-null. Dispose(true) walks the cached
 * ink groups, disposes each non-null group and slot that implements IDisposable, and drops the
 * cache so a second Dispose finds nothing to release.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Printing;
using DjRipInterop.Callbacks;
using DjRipInterop.FrameWork;

namespace IXVEVO.Interop
{
    public class InkSystemMN : System.IDisposable
    {
        internal unsafe IInkSystemStatus* m_inkSystemStatus;
        internal IInkSlotCallbackManaged m_inkSlotCallback;
        /// <summary>
        /// Copied from the connection passed to the constructor; Dispose does not release it.
        /// </summary>
        internal unsafe IPrinter.Printer* m_device;
        internal System.Collections.ObjectModel.Collection<InkGroupSlotSystem> m_cachedGroupInkSlots;

        public unsafe InkSystemMN(PrinterConnectionMN existingConnection, IInkSlotCallbackManaged inkSlotCallback)
        {
            // A null connection, device or callback leaves the object as the parameterless
            // constructor would, with no exception, so a bad argument only shows later as
            // IsConnected returning false.
            if (existingConnection != null && existingConnection.Device != null && inkSlotCallback != null)
            {
                m_device = existingConnection.Device;
                m_inkSlotCallback = inkSlotCallback;
            }
        }

        public InkSystemMN()
        {

        }

        #region System.IDisposable Support
		
        /// <summary>
        /// Order matters inside each group: slots are disposed before their collection is cleared,
        /// and the collection is cleared and dropped before the group itself is disposed. Null
        /// groups, null slot collections and null slots are skipped.
        /// </summary>
        private void ReleaseCachedInkSlots()
        {
            if (m_cachedGroupInkSlots != null)
            {
                foreach (InkGroupSlotSystem groupSlot in m_cachedGroupInkSlots)
                {
                    if (groupSlot != null)
                    {
                        if (groupSlot.SlotCollection != null)
                        {
                            foreach (InkSlotSystem slot in groupSlot.SlotCollection)
                            {
                                if (slot != null)
                                {
                                    IDisposable slotDisposable = slot as IDisposable;
                                    if (slotDisposable != null)
                                    {
                                        slotDisposable.Dispose();
                                    }
                                }
                            }
                            groupSlot.m_slotCollection.Clear();
                            IDisposable slotCollectionDisposable = groupSlot.m_slotCollection as IDisposable;
                            if (slotCollectionDisposable != null)
                            {
                                slotCollectionDisposable.Dispose();
                            }
                            groupSlot.m_slotCollection = null;
                        }
                        IDisposable groupSlotDisposable = groupSlot as IDisposable;
                        if (groupSlotDisposable != null)
                        {
                            groupSlotDisposable.Dispose();
                        }
                    }
                }
                m_cachedGroupInkSlots.Clear();
                IDisposable cachedGroupsDisposable = m_cachedGroupInkSlots as IDisposable;
                if (cachedGroupsDisposable != null)
                {
                    cachedGroupsDisposable.Dispose();
                }
                // Nulling the field makes a repeated call, such as a second Dispose, return at the
                // first check.
                m_cachedGroupInkSlots = null;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsConnected()
        {
            // The status pointer is set only by UpdateSystemData, so a new object reports false
            // until that has run against a device whose ink-system pointer is non-null.
            return m_device != null && m_inkSystemStatus != null;
        }

        /// <summary>
        /// Without a device, as when the constructor got no connection, device or callback, nothing
        /// is read and IsConnected stays false.
        /// </summary>
        public virtual unsafe void UpdateSystemData()
        {
            if (m_device != null)
            {
                // Each call overwrites the stored pointer, so calling again picks up whatever the
                // device holds now, including null.
                m_inkSystemStatus = m_device->m_inkSystem;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            if (disposing)
            {
                ReleaseCachedInkSlots();
                return;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
		
        #endregion
    }
}
