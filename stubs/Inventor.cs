// Declarations of the outside types that the renderer module names: Open Inventor (Coin3D), the C++
// library's std types and a few Windows types. They are plain structs; those that C# allocates or
// reads have the size of the stand-in's layout (stubs/inventor.c), the others are only pointed at.
using System.Runtime.InteropServices;

namespace WinRay
{
    [StructLayout(LayoutKind.Sequential, Size = 12)] public struct SbVec3f { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] public struct SbColor { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] public struct SbRotation { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] public struct SbMatrix { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] public struct SbVec2s { }
    public struct SbVec2f { }
    public struct SbVec4f { }
    /// <summary>Capacity int @0, count int @4, items pointer @8.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] public struct SbPList { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] public struct SbString { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] public struct cc_string { }
    /// <summary>The type id is the short @0; it is passed by value.</summary>
    public struct SoType { public short data; }
    [StructLayout(LayoutKind.Sequential, Size = 32)] public struct SoInput { }
    [StructLayout(LayoutKind.Sequential, Size = 64)] public struct SoSearchAction { }
    [StructLayout(LayoutKind.Sequential, Size = 512)] public struct SoCallbackAction { }
    public struct SoAction { }
    public struct SoState { }
    public struct SoBase { }
    public struct SoNode { }
    public struct SoSeparator { }
    public struct SoPath { }
    public struct SoPathList { }
    public struct SoAuditorList { }
    public struct SoTypeList { }
    public struct SoEngineOutputList { }
    public struct SoFieldList { }
    public struct SoField { }
    public struct SoSFBool { }
    public struct SoSFColor { }
    public struct SoSFEnum { }
    public struct SoSFFloat { }
    public struct SoSFImage { }
    public struct SoSFInt32 { }
    public struct SoSFRotation { }
    public struct SoSFUShort { }
    public struct SoSFVec3f { }
    public struct SoMFColor { }
    public struct SoMFFloat { }
    public struct SoMFVec2f { }
    public struct SoMFVec3f { }
    public struct SoMFVec4f { }
    public struct SoMaterial { }
    public struct SoTransform { }
    public struct SoTexture2 { }
    public struct SoTextureCoordinate2 { }
    public struct SoNormal { }
    public struct SoCoordinate3 { }
    public struct SoCoordinate4 { }
    public struct SoDrawStyle { }
    public struct SoComplexity { }
    public struct SoLazyElement { }
    public struct SoCoordinateElement { }
    public struct SoNormalElement { }
    public struct SoTextureCoordinateElement { }
    public struct HINSTANCE__ { }
    public struct _s__ThrowInfo { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] public struct FENVIVIKObjectData { }
    /// <summary>SoCallbackAction's callback: returns 0 to go on, 1 to prune, 2 to abort.</summary>
    public unsafe delegate int SoCallbackActionCB(void* userData, SoCallbackAction* action, SoNode* node);
}

namespace std
{
    /// <summary>Strings: text inline @4 (16 bytes) or a pointer @4, size @20, capacity @24.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)] public struct basic_string { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] public struct basic_string_DebugHeap { }
    public struct a { }
    public struct allocator { }
    public struct _DebugHeapAllocator { }
    public struct _String_val { }
    public struct _String_val_DebugHeap { }
    public struct _DebugHeapString { }
    public struct _DebugHeapTag_t { }
    public struct _Timevec { }
    public struct locale { }
    public struct _Lockit { }
    public struct _String_base { }
}
