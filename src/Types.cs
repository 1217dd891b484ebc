using System.Runtime.InteropServices;

namespace WinRay
{
    /// <summary>
    /// Origin SbVec3f @0, direction SbVec3f @12 (not always of unit length).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Ray { }

    /// <summary>
    /// Index of the object hit in the scene's object list int @0 (-1 for none), world point @4, world
    /// normal @16 (unit length), ray parameter float @28, cube face int @32 (axis * 2, + 1 on the
    /// positive side; -1 on a sphere), point in the object's own space @36.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct Hit { }

    /// <summary>
    /// Kind int @0 (1 sphere, 2 cube), diffuse SbColor @4, specular @16, ambient @28, shininess
    /// float @40, transparency float @44, emissive SbColor @48, model matrix SbMatrix @60, its
    /// inverse @124, texture size SbVec2s @188, texture components int @192, texture bytes pointer
    /// @200 (null without a texture; rows bottom first).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 208)]
    internal struct Object3d { }

    /// <summary>
    /// An Object3d, then the radius float @208.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 212)]
    internal struct Sphere { }

    /// <summary>
    /// An Object3d, then width @208, height @212 and depth @216 (floats), centred on the origin.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 220)]
    internal struct Cube { }

    /// <summary>
    /// Kind int @0 (1 point, 2 directional), colour times intensity SbColor @4, world location (point
    /// light) or unit direction the light travels in (directional light) SbVec3f @16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    internal struct Light { }

    /// <summary>
    /// Object cursor int @0, light cursor int @4, object SbPList @8, light SbPList @36.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    internal struct Scene { }

    /// <summary>
    /// Position SbVec3f @0, orientation SbRotation @12, height angle float @28, focal distance float
    /// @32, lens radius float @36; settings ints: antialiasing @40, sample pattern @44 (0 uniform, 1
    /// jittered, 2 random), filter @48 (0 box, 1 tent, 2 Mitchell-Netravali), shadow jitter @52 (0
    /// off, 1 box, 2 tent), textures @56, ray depth @60; viewing direction @64, right @76, up @100
    /// (SbVec3f); resolution int @92, n int @96; sample ring colours pointer @112 and weights pointer
    /// @120, progressive pixel cursor int @128, per-pixel sums pointer @136 (red, green, blue, count).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 144)]
    internal struct Camera { }
}
