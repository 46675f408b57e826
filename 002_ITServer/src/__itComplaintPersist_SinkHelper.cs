/*
 * Receives complaint persist callbacks from the COM server and forwards each one to its delegate
 * field, doing nothing when that field is null. The provider creates one instance per added
 * handler, fills one delegate field and keeps the Advise cookie here for the later Unadvise.
 */
namespace ITServer
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface None exposes only the implemented event interface to COM, and FHidden marks
    /// the type as hidden in the type library.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __itComplaintPersist_SinkHelper : __itComplaintPersist
    {
        public __itComplaintPersist_DeleteCompletedEventHandler  m_DeleteCompletedDelegate;

        public __itComplaintPersist_DeleteFailedEventHandler  m_DeleteFailedDelegate;

        public __itComplaintPersist_SaveCompletedEventHandler  m_SaveCompletedDelegate;

        public __itComplaintPersist_SaveFailedEventHandler  m_SaveFailedDelegate;

        public int  m_dwCookie;

        public void DeleteCompleted()
        {
            if (m_DeleteCompletedDelegate != null)
            {
                m_DeleteCompletedDelegate();
            }
        }

        public void DeleteFailed(object  Reason)
        {
            if (m_DeleteFailedDelegate != null)
            {
                m_DeleteFailedDelegate(Reason);
            }
        }

        public void SaveCompleted(object  EmailsCreated, string  Guid, object  primaryRecordSet)
        {
            if (m_SaveCompletedDelegate != null)
            {
                m_SaveCompletedDelegate(EmailsCreated, Guid, primaryRecordSet);
            }
        }

        public void SaveFailed(object  Reason)
        {
            if (m_SaveFailedDelegate != null)
            {
                m_SaveFailedDelegate(Reason);
            }
        }

        /// <summary>
        /// All fields start empty, so every callback is ignored until the provider assigns a
        /// delegate.
        /// </summary>
        internal __itComplaintPersist_SinkHelper()
        {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
    }
}
