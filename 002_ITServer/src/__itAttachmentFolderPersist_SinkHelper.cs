/*
 * Receives attachment-folder persist callbacks from the COM server and hands each one to the
 * matching delegate field, skipping any field that is null. The provider makes one instance per
 * subscription, sets just one delegate and stores the Advise cookie so it can later unadvise that
 * instance.
 */
namespace ITServer
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface None makes COM see only the implemented event interface, and FHidden marks
    /// the type as hidden in the type library.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __itAttachmentFolderPersist_SinkHelper : __itAttachmentFolderPersist
    {
        public __itAttachmentFolderPersist_DeleteCompletedEventHandler  m_DeleteCompletedDelegate;

        public __itAttachmentFolderPersist_DeleteFailedEventHandler  m_DeleteFailedDelegate;

        public __itAttachmentFolderPersist_SaveCompletedEventHandler  m_SaveCompletedDelegate;

        public __itAttachmentFolderPersist_SaveFailedEventHandler  m_SaveFailedDelegate;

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

        /// <summary>
        /// Unlike the complaint helper, this SaveCompleted has no Guid argument and forwards just
        /// the two objects.
        /// </summary>
        public void SaveCompleted(object  EmailsCreated, object  primaryRecordSet)
        {
            if (m_SaveCompletedDelegate != null)
            {
                m_SaveCompletedDelegate(EmailsCreated, primaryRecordSet);
            }
        }

        public void SaveFailed(object  Reason)
        {
            if (m_SaveFailedDelegate != null)
            {
                m_SaveFailedDelegate(Reason);
            }
        }

        internal __itAttachmentFolderPersist_SinkHelper()
        {
            m_dwCookie = 0;
            m_DeleteCompletedDelegate = null;
            m_DeleteFailedDelegate = null;
            m_SaveCompletedDelegate = null;
            m_SaveFailedDelegate = null;
        }
    }
}
