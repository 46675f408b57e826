/*
 * Declares the COM interface and creatable class for keeping a custom spell-check dictionary in
 * step with a database. The calls pull the dictionary down, push it up, add a single word, or push
 * a JSON array of words and get back a Scripting.Dictionary. The class re-declares every interface
 * member with the same DispId. Constructing it with new creates the COM object from the class
 * Guid.
 */
namespace ITServer
{
    /// <summary>
    /// In a dual interface, member order sets vtable slots and DispIds bind late calls, so both
    /// must match the component.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("F757CF29-50B9-4153-B57C-46AABA627B5B")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _SpellCheckSynchronizer
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809344)]
        void PullCustomDictionaryFromDatabase();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809345)]
        void PushCustomDictionaryToDatabase();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809346)]
        void AddWordToDatabase([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string sWord);
        /// <summary>
        /// The words go as one JSON array string, for example ["alpha","beta"], and not as a COM
        /// array. The resulting dictionary comes back as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Scripting.Dictionary PushWords([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string sJsonArray);
    }

    /// <summary>
    /// ClassInterfaceType.None adds no class interface of its own, so members are reached through
    /// the interfaces listed. FCanCreate marks the class creatable, which is what lets new
    /// instantiate it.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("E267539F-58F1-4E7E-B326-0567FFB79054")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImport]
    public class SpellCheckSynchronizerClass : _SpellCheckSynchronizer, SpellCheckSynchronizer
    {
        /// <summary>
        /// Each extern member mirrors the interface member with the same DispId. Changing one
        /// without the other would make late-bound and early-bound calls disagree.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809344)]
        public virtual extern void PullCustomDictionaryFromDatabase();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809345)]
        public virtual extern void PushCustomDictionaryToDatabase();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809346)]
        public virtual extern void AddWordToDatabase([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string sWord);

        /// <summary>
        /// Carries the same return marshalling as the interface, so the dictionary arrives as an
        /// interface pointer either way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Scripting.Dictionary PushWords([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string sJsonArray);
    }
}
