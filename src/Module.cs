/*
 * Renders an Open Inventor scene by ray tracing into a System.Drawing.Bitmap, working on native
 * structures that it lays out by hand and reaches through byte offsets. readScene loads the file
 * and copies the PerspectiveCamera that a search action finds into a Camera. A callback traversal
 * turns each sphere, cube, point light and directional light it meets into objects and lights of a
 * Scene. Camera_setResolution and then Camera_setup must run before any tracing, because they size
 * the sample ring and the per-pixel sums. Camera_traceLine then renders filtered scan lines in
 * increasing order, and Camera_progressiveSample refines pixels by adding path-traced samples to
 * the same sums. Both go through Camera_primaryRay, Scene_trace, Scene_intersect and
 * Scene_traceShadow, which share the scene's object cursor; the rest are float maths wrappers,
 * Inventor field and list accessors and a small byte-string implementation.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WinRay
{
	internal unsafe partial class Module
	{

        // Begin P/Invokes
        [DllImport("Inventor", EntryPoint = "SbPList_copy")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SbPList* SbPList_construct(SbPList* p0, 
			SbPList* p1);
		/// <summary>
		/// cc_string_construct and cc_string_set_string back SbString_construct, which makes the
		/// target a valid empty string before the source text is copied into it.
		/// </summary>
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void cc_string_set_string(
			cc_string* p0, cc_string* p1);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void cc_string_construct(cc_string* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void std_Lockit_destruct(std._Lockit* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe std._Lockit* std_Lockit_construct(std._Lockit* p0, 
			int p1);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SoInput_destruct(SoInput* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void hz(SoInput* p0);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SoBase_ref(SoBase* p0);
		/// <summary>
		/// readScene treats a null result as a file that cannot be read as a scene and returns 2
		/// for it. A non-null root is the node that both the search action and the callback action
		/// are later applied to.
		/// </summary>
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoSeparator* SoDB_readAll(SoInput* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern void exit(int p0);
		/// <summary>
		/// readScene passes 0 as the last argument and treats a result of 0 as a file that cannot
		/// be opened, returning 1.
		/// </summary>
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe int SoInput_openFile(SoInput* p0, sbyte* p1, 
			int p2);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void ie(sbyte* p0);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoInput* SoInput_construct(SoInput* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe uint strlen(sbyte* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SoInput_setBuffer(SoInput* p0, void* p1, 
			uint p2);
		/// <summary>
		/// Bound to the crt_rand entry. randFloat divides by 32767, so its range of -1 to 1 holds
		/// for results from 0 to 32767.
		/// </summary>
		[DllImport("Inventor", EntryPoint = "crt_rand")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern int rand();
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoType* SoPerspectiveCamera_getClassTypeId(SoType* p0);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SbVec3f* SbVec3f_construct(SbVec3f* p0, 
			float p1, float p2, float p3);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SbRotation_multVec(SbRotation* p0, 
			SbVec3f* p1, SbVec3f* p2);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoType* SoShape_getClassTypeId(SoType* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SbRotation_getValue(SbRotation* p0, 
			SbVec3f* p1, float* p2);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoType* SoSphere_getClassTypeId(SoType* p0);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoType* SoCube_getClassTypeId(SoType* p0);
		[DllImport("Inventor", EntryPoint = "crt_new")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void* @new(uint p0);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern void SoDB_init();
		[DllImport("Inventor", EntryPoint = "crt_delete")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void delete(void* p0);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SbPList_expand(SbPList* p0, int p1);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SoField_evaluate(SoField* p0);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SoCallbackAction_destruct(SoCallbackAction* p0);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SoSearchAction_destruct(SoSearchAction* p0);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoType* SoLight_getClassTypeId(SoType* p0);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoPath* SoSearchAction_getPath(SoSearchAction* p0);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoType* SoPointLight_getClassTypeId(SoType* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoPath* SoPathList_index(SoPathList* p0, 
			int p1);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoNode* SoPath_getTail(SoPath* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoPathList* SoSearchAction_getPaths(
			SoSearchAction* p0);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SoAction_apply(SoAction* p0, 
			SoNode* p1);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SoSearchAction_setInterest(SoSearchAction* p0, 
			int p1);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoType* SoDirectionalLight_getClassTypeId(SoType* p0);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SoSearchAction_setType(SoSearchAction* p0, SoType p1, 
			int p2);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoSearchAction* SoSearchAction_construct(
			SoSearchAction* p0);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoCallbackAction* SoCallbackAction_construct(
			SoCallbackAction* p0);
		/// <summary>
		/// The overload that takes an int. Scene_construct calls it with 4 for each of its two
		/// lists. The overload bound to the SbPList_copy entry serves the copy constructors of the
		/// four list types further down.
		/// </summary>
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SbPList* SbPList_construct(SbPList* p0, 
			int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void ji(SbPList* p0, int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void jj(SbMatrix* p0);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe float SoLazyElement_getTransparency(SoState* p0, int p1);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe float SoLazyElement_getShininess(SoState* p0);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbColor* SoLazyElement_getAmbient(SoState* p0);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbColor* SoLazyElement_getEmissive(SoState* p0);
		/// <summary>
		/// Object3d_readState asks for index 0 here and in SoLazyElement_getTransparency, so an
		/// object takes only the first diffuse colour and the first transparency in force at its
		/// node.
		/// </summary>
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbColor* SoLazyElement_getDiffuse(SoState* p0, 
			int p1);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbColor* SoLazyElement_getSpecular(SoState* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoMaterial* SoMaterial_construct(SoMaterial* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void jr(SoTransform* p0, 
			SbMatrix* p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoTransform* SoTransform_construct(SoTransform* p0);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbMatrix* SoCallbackAction_getModelMatrix(SoCallbackAction* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe ushort ju(SoCallbackAction* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe float jv(SoCallbackAction* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe float jw(SoCallbackAction* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe int jx(SoCallbackAction* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoDrawStyle* SoDrawStyle_construct(SoDrawStyle* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe int jz(SoCallbackAction* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe float ka(SoCallbackAction* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoComplexity* SoComplexity_construct(SoComplexity* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SoSFColor_setValue(SoSFColor* p0, 
			SbColor* p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SoSFImage_setValue(SoSFImage* p0, 
			SbVec2s* p1, int p2, byte* p3, int p4);
		/// <summary>
		/// Object3d_readState passes pointers into the object, so the image size and component
		/// count land directly in its fields. It treats a null result as a shape without a texture.
		/// </summary>
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe byte* SoCallbackAction_getTextureImage(SoCallbackAction* p0, 
			SbVec2s* p1, int* p2);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoTexture2* SoTexture2_construct(SoTexture2* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe byte* kg(SoState* p0, 
			SbVec2s* p1, int* p2, int* p3, int* p4, int* p5, 
			SbColor* p6);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SbColor* SbColor_construct(SbColor* p0, 
			float p1, float p2, float p3);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SbVec2s* SbVec2s_construct(SbVec2s* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec2f* SoTextureCoordinateElement_get2(
			SoTextureCoordinateElement* p0, int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SoMFVec2f_setValues(SoMFVec2f* p0, 
			int p1, int p2, SbVec2f* p3);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoTextureCoordinate2* SoTextureCoordinate2_construct(
			SoTextureCoordinate2* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe int km(
			SoTextureCoordinateElement* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoTextureCoordinateElement* SoTextureCoordinateElement_getInstance(
			SoState* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe int ko(SoState* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec3f* SoNormalElement_get(SoNormalElement* p0, 
			int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoNormal* SoNormal_construct(SoNormal* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe int kr(SoNormalElement* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe int ks(SoState* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoNormalElement* SoNormalElement_getInstance(SoState* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec4f* SoCoordinateElement_get4(
			SoCoordinateElement* p0, int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SoMFVec4f_setValues(SoMFVec4f* p0, 
			int p1, int p2, SbVec4f* p3);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoCoordinate4* SoCoordinate4_construct(
			SoCoordinate4* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec3f* SoCoordinateElement_get3(
			SoCoordinateElement* p0, int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe int ky(SoCoordinateElement* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SoMFVec3f_setValues(SoMFVec3f* p0, 
			int p1, int p2, SbVec3f* p3);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoCoordinate3* SoCoordinate3_construct(
			SoCoordinate3* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe int lb(SoCoordinateElement* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SoSFInt32_setValue(SoSFInt32* p0, 
			int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoType* ld(SoType* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoCoordinateElement* SoCoordinateElement_getInstance(
			SoState* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoType* lf(SoType* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoLazyElement* SoLazyElement_getInstance(SoState* p0);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoState* SoAction_getState(SoAction* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoType* li(SoType* p0);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe int SoBase_isOfType(SoBase* p0, SoType p1);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SoSFEnum_setValue(SoSFEnum* p0, int p1);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SoSFFloat_setValue(SoSFFloat* p0, 
			float p1);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SoSFUShort_setValue(SoSFUShort* p0, 
			ushort p1);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SoMFColor_setValue(SoMFColor* p0, 
			SbColor* p1);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SoMFFloat_setValue(SoMFFloat* p0, 
			float p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SbMatrix* SbMatrix_construct(SbMatrix* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SbColor* SbColor_construct(SbColor* p0);
		/// <summary>
		/// multVecMatrix moves a point, with the translation applied, and multDirMatrix moves a
		/// direction, without it. Ray_transform, Object3d_intersect and lightCallback choose
		/// between the two by that rule.
		/// </summary>
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SbMatrix_multVecMatrix(SbMatrix* p0, 
			SbVec3f* p1, SbVec3f* p2);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SbMatrix_multDirMatrix(SbMatrix* p0, 
			SbVec3f* p1, SbVec3f* p2);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe float SbVec3f_dot(SbVec3f* p0, 
			SbVec3f* p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe float lt(SbVec3f* p0);
		/// <summary>
		/// The return value is used as the length the vector had before it was scaled to unit
		/// length. Scene_traceShadow takes it as the distance to a point light, and Scene_trace
		/// uses it to drop a bounce direction that is nearly zero.
		/// </summary>
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe float SbVec3f_normalize(SbVec3f* p0);
		/// <summary>
		/// Writes p2 scaled by p1 into p0; for example SbVec3f_scale(&amp;view, -1, dir) negates a
		/// direction. Camera_primaryRay passes the result straight on as the vector to add, so it
		/// relies on the call handing back p0.
		/// </summary>
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec3f* SbVec3f_scale(SbVec3f* p0, 
			float p1, SbVec3f* p2);
		/// <summary>
		/// sqrt, fabs, tan, cos, sin and acos come from the C maths library in double precision.
		/// The float wrappers below narrow their results back to float.
		/// </summary>
		[DllImport("libm.so.6")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern double sqrt(double p0);
		/// <summary>
		/// Writes p1 + p2 into p0. Callers often pass p0 as one of the inputs as well, as in
		/// SbVec3f_add(q, origin, q) in the intersect routines.
		/// </summary>
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec3f* SbVec3f_add(SbVec3f* p0, 
			SbVec3f* p1, SbVec3f* p2);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbMatrix* SbMatrix_inverse(SbMatrix* p0, 
			SbMatrix* p1);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbMatrix* SbMatrix_transpose(SbMatrix* p0, 
			SbMatrix* p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void lz(SbMatrix* p0, 
			SbVec3f* p1, SbRotation* p2, SbVec3f* p3);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec3f* SbVec3f_multiplyAssign(SbVec3f* p0, 
			float p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec3f* SbVec3f_scale(SbVec3f* p0, 
			SbVec3f* p1, float p2);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SbColor* SbColor_construct(SbColor* p0, 
			SbVec3f* p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SbRotation* SbRotation_construct(SbRotation* p0, 
			SbVec3f* p1, SbVec3f* p2);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec3f* SbVec3f_subtract(SbVec3f* p0, 
			SbVec3f* p1, SbVec3f* p2);
		[DllImport("libm.so.6")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern double fabs(double p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void SbPList_destruct(SbPList* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbPList* SbPList_assign(SbPList* p0, 
			SbPList* p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void* mf(uint p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe int time(int* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern void srand(uint p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec3f* mg(SbVec3f* p0, 
			SbVec3f* p1, SbVec3f* p2);
		[DllImport("libm.so.6")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern double tan(double p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec3f* mh(SbVec3f* p0, 
			float p1);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec3f* SbVec3f_addAssign(SbVec3f* p0, 
			SbVec3f* p1);
		[DllImport("libm.so.6")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern double cos(double p0);
		[DllImport("libm.so.6")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern double sin(double p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec3f* mj(SbVec3f* p0, 
			SbVec3f* p1, float p2);
		[DllImport("libm.so.6")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern double acos(double p0);
		[DllImport("Inventor", EntryPoint = "crt_clock")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern int clock();
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void std_String_base_Xran(std._String_base* p0);
		[DllImport("libc")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void* memcpy(void* p0, void* p1, 
			uint p2);
		[DllImport("libc")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void* memmove(void* p0, void* p1, 
			uint p2);
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void std_String_base_Xlen(std._String_base* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void __CxxUnregisterExceptionObject(
			void* p0, int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void _CxxThrowException(void* p0, 
			_s__ThrowInfo* p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe int __CxxRegisterExceptionObject(
			void* p0, void* p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern int __CxxQueryExceptionSize();
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe int __CxxDetectRethrow(void* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe int __CxxExceptionFilter(void* p0, 
			void* p1, int p2, void* p3);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void* mf(uint p0, 
			std._DebugHeapTag_t* p1, sbyte* p2, int p3);
		[DllImport("libc")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void free(void* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern uint _WinMainCRTStartup();
		/// <summary>
		/// The delegate is turned into a native function pointer for this call. readScene therefore
		/// keeps both delegates reachable with GC.KeepAlive until the action that calls them has
		/// finished.
		/// </summary>
		[DllImport("Inventor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		public static extern unsafe void SoCallbackAction_addPreCallback(SoCallbackAction* p0, SoType p1, 
			SoCallbackActionCB p2, void* p3);
        // End P/Invokes
        // Begin wrappers
        public static float acosf(float _X) {
            // The explicit double cast makes the call bind to the double libm import. A float
            // argument would bind to the float overload acos(float), which calls acosf again and
            // would never return. The same holds for the five wrappers that follow.
            float __retval = (float)acos((double)_X);
            return (__retval);
        }
        
        public static float cosf(float _X) {
            float __retval = (float)cos((double)_X);
            return (__retval);
        }
        
        public static float fabsf(float _X) {
            float __retval = (float)fabs((double)_X);
            return (__retval);
        }
        
        public static float sinf(float _X) {
            float __retval = (float)sin((double)_X);
            return (__retval);
        }
        
        public static float sqrtf(float _X) {
            float __retval = (float)sqrt((double)_X);
            return (__retval);
        }
        
        public static float tanf(float _X) {
            float __retval = (float)tan((double)_X);
            return (__retval);
        }
        
        /// <summary>
        /// These float overloads carry the libm names, so a float argument to acos, cos, fabs, sin,
        /// sqrt or tan is computed through the f-suffixed wrappers and returns a float.
        /// </summary>
        public static float acos(float _X) {
            float __retval = (float)acosf(_X);
            return (__retval);
        }
        
        public static float cos(float _X) {
            float __retval = (float)cosf(_X);
            return (__retval);
        }
        
        public static float fabs(float _X) {
            float __retval = (float)fabsf(_X);
            return (__retval);
        }
        
        /// <summary>
        /// This delegates to std_Pow_int, so exponent 0 yields 1 and a negative exponent yields the
        /// reciprocal.
        /// </summary>
        public static float pow(float _X, 
            int _Y) {
            float __retval = std_Pow_int(_X, _Y);
            return (__retval);
        }
        
        public static float sin(float _X) {
            float __retval = (float)sinf(_X);
            return (__retval);
        }
        
        public static float sqrt(float _X) {
            float __retval = (float)sqrtf(_X);
            return (__retval);
        }
        
        public static float tan(float _X) {
            float __retval = (float)tanf(_X);
            return (__retval);
        }
        
        [SpecialName()]
        public static unsafe SbVec3f* SbVec3f_construct(SbVec3f* d) {
            SbVec3f* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// Component i lies i * 4 bytes into the vector, so 0, 1 and 2 give the first, second and
        /// third float. Nothing checks i.
        /// </summary>
        public static unsafe float* SbVec3f_index(SbVec3f* d, 
            int i) {
            float* __retval = (&(*((float*)((nint)((byte*)d) + i * 4))));
            return (__retval);
        }
        
        public static unsafe float* SbVec3f_indexConst(SbVec3f* d, 
            int i) {
            float* __retval = (&(*((float*)((nint)((byte*)d) + i * 4))));
            return (__retval);
        }
        
        /// <summary>
        /// Appends item to the list. Asking SbPList_index for the slot at the count grows the list
        /// by one.
        /// </summary>
        public static unsafe void SbPList_append(SbPList* d, 
            void* item) {
            *(SbPList_index(d, SbPList_getLength(d))) = item;
        }
        
        /// <summary>
        /// The count is the int at offset 4 of the list. Scene_getLightCount and the object walks
        /// in Scene_intersect and Scene_traceShadow bound their loops by it.
        /// </summary>
        public static unsafe int SbPList_getLength(SbPList* d) {
            int __retval = *((int*)((nint)((byte*)d) + 4));
            return (__retval);
        }
        
        /// <summary>
        /// Returns the address of slot index in the list. Asking for an index at or past the count
        /// first calls SbPList_expand with index + 1, so reading past the end changes the list.
        /// </summary>
        public static unsafe void** SbPList_index(SbPList* d, 
            int index) {
            if (index >= SbPList_getLength(d))
                SbPList_expand(d, index + 1);
            // Slots are read from the array pointer stored at offset 8, one pointer size apart.
            void** __retval = (&(*((void**)(*((nint*)((nint)((byte*)d) + 8)) + index * sizeof(nint)))));
            return (__retval);
        }
        
        /// <summary>
        /// The key is the short at offset 0 of the SoType.
        /// </summary>
        public static unsafe short SoType_getKey(SoType* d) {
            short __retval = *((short*)d);
            return (__retval);
        }
        
        /// <summary>
        /// All four list kinds are handed to SbPList_construct as SbPList. This relies on them
        /// sharing that layout from offset 0.
        /// </summary>
        [SpecialName()]
        public static unsafe SoAuditorList* SoAuditorList_construct(SoAuditorList* d, 
            SoAuditorList* l) {
            SbPList_construct((SbPList*)d, (SbPList*)l);
            SoAuditorList* __retval = d;
            return (__retval);
        }
        
        [SpecialName()]
        public static unsafe SoTypeList* SoTypeList_construct(SoTypeList* d, 
            SoTypeList* l) {
            SbPList_construct((SbPList*)d, (SbPList*)l);
            SoTypeList* __retval = d;
            return (__retval);
        }
        
        [SpecialName()]
        public static unsafe SoEngineOutputList* SoEngineOutputList_construct(SoEngineOutputList* d, 
            SoEngineOutputList* l) {
            SbPList_construct((SbPList*)d, (SbPList*)l);
            SoEngineOutputList* __retval = d;
            return (__retval);
        }
        
        [SpecialName()]
        public static unsafe SoFieldList* SoFieldList_construct(SoFieldList* d, 
            SoFieldList* l) {
            SbPList_construct((SbPList*)d, (SbPList*)l);
            SoFieldList* __retval = d;
            return (__retval);
        }
        
        [SpecialName()]
        public static unsafe SbString* SbString_construct(SbString* d, 
            SbString* s) {
            // The target is first made a valid empty string, and only then is s copied into it.
            // Both d and s are handed on as cc_string.
            cc_string_construct((cc_string*)d);
            cc_string_set_string((cc_string*)d, (cc_string*)s);
            SbString* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// Calls SoField_evaluate only when both bits 128 and 32 of the flag word at offset 4 are
        /// set. Every getter below calls this before it reads the stored value.
        /// </summary>
        public static unsafe void SoField_evaluateIfNeeded(SoField* d) {
            // For example, a flag word of 168 (bits 128, 32 and 8) leads to an evaluation, while
            // one of 128 alone does not.
            if (((*((int*)((nint)((byte*)d) + 4))) & 160) == 160)
                SoField_evaluate(d);
        }
        
        /// <summary>
        /// Sets the field through the library, then reads the stored value back from offset 12
        /// without the evaluation step that the getters take. SoSFFloat_assign and
        /// SoSFUShort_assign below work the same way.
        /// </summary>
        public static unsafe int SoSFEnum_assign(SoSFEnum* d, 
            int newvalue) {
            SoSFEnum_setValue(d, newvalue);
            int __retval = *((int*)((nint)((byte*)d) + 12));
            return (__retval);
        }
        
        public static unsafe float SoSFFloat_getValue(SoSFFloat* d) {
            SoField_evaluateIfNeeded((SoField*)d);
            float __retval = *((float*)((nint)((byte*)d) + 12));
            return (__retval);
        }
        
        public static unsafe float SoSFFloat_assign(SoSFFloat* d, 
            float newvalue) {
            SoSFFloat_setValue(d, newvalue);
            float __retval = *((float*)((nint)((byte*)d) + 12));
            return (__retval);
        }
        
        public static unsafe ushort SoSFUShort_assign(SoSFUShort* d, 
            ushort newvalue) {
            SoSFUShort_setValue(d, newvalue);
            ushort __retval = (ushort)(*((ushort*)((nint)((byte*)d) + 12)));
            return (__retval);
        }
        
        /// <summary>
        /// Returns a pointer into the field's own storage at offset 12, not a copy, so what it
        /// points at changes if the field is set later. readScene and lightCallback copy or use the
        /// value at once.
        /// </summary>
        public static unsafe SbColor* SoSFColor_getValue(SoSFColor* d) {
            SoField_evaluateIfNeeded((SoField*)d);
            SbColor* __retval = (SbColor*)((nint)((byte*)d) + 12);
            return (__retval);
        }
        
        /// <summary>
        /// The values array pointer is at offset 24 and colours are 12 bytes apart, so idx 2 lies
        /// 24 bytes past the array's start. idx must be below the field's count, since nothing here
        /// checks it.
        /// </summary>
        public static unsafe SbColor* SoMFColor_index(SoMFColor* d, 
            int idx) {
            SoField_evaluateIfNeeded((SoField*)d);
            SbColor* __retval = (&(*((SbColor*)(*((nint*)((nint)((byte*)d) + 24)) + idx * 12))));
            return (__retval);
        }
        
        /// <summary>
        /// Returns val as it was passed, rather than reading the field back.
        /// </summary>
        public static unsafe SbColor* SoMFColor_assign(SoMFColor* d, 
            SbColor* val) {
            SoMFColor_setValue(d, val);
            SbColor* __retval = val;
            return (__retval);
        }
        
        public static unsafe float SoMFFloat_assign(SoMFFloat* d, 
            float val) {
            SoMFFloat_setValue(d, val);
            float __retval = val;
            return (__retval);
        }
        
        /// <summary>
        /// Like SoSFColor_getValue, this hands back the field's own storage at offset 12. readScene
        /// copies the rotation out of it before the search action is destroyed.
        /// </summary>
        public static unsafe SbRotation* SoSFRotation_getValue(SoSFRotation* d) {
            SoField_evaluateIfNeeded((SoField*)d);
            SbRotation* __retval = (SbRotation*)((nint)((byte*)d) + 12);
            return (__retval);
        }
        
        public static unsafe SbVec3f* SoSFVec3f_getValue(SoSFVec3f* d) {
            SoField_evaluateIfNeeded((SoField*)d);
            SbVec3f* __retval = (SbVec3f*)((nint)((byte*)d) + 12);
            return (__retval);
        }
        
        public static unsafe void std_char_traits_assign(sbyte* _Left, 
            sbyte* _Right) {
            *_Left = *_Right;
        }
        
        /// <summary>
        /// memcpy requires the two ranges not to overlap. The result is _First1, the destination.
        /// </summary>
        public static unsafe sbyte* std_char_traits_copy(sbyte* _First1, 
            sbyte* _First2, 
            uint _Count) {
            sbyte* __retval = (sbyte*)memcpy((void*)_First1, (void*)_First2, _Count);
            return (__retval);
        }
        
        /// <summary>
        /// std_basic_string_erase shifts a string's tail down over its own earlier bytes, where
        /// source and destination overlap, so this copy goes through memmove.
        /// </summary>
        public static unsafe sbyte* std_char_traits_move(sbyte* _First1, 
            sbyte* _First2, 
            uint _Count) {
            sbyte* __retval = (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
            return (__retval);
        }
        
        /// <summary>
        /// Returns d unchanged; nothing is read from the second argument.
        /// </summary>
        [SpecialName()]
        public static unsafe std.a* dx(std.a* d, 
            std.a* __unnamed000) {
            std.a* __retval = d;
            return (__retval);
        }
        
        [SpecialName()]
        public static unsafe std._DebugHeapString* std_DebugHeapString_construct(std._DebugHeapString* d, 
            std._DebugHeapString* _Right) {
            std_basic_string_DebugHeap_assign((std.basic_string_DebugHeap*)d, (std.basic_string_DebugHeap*)_Right);
            std._DebugHeapString* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// Construction takes over _Right's value through std_Timevec_assign, which leaves _Right
        /// at 0.
        /// </summary>
        [SpecialName()]
        public static unsafe std._Timevec* std_Timevec_construct(std._Timevec* d, 
            std._Timevec* _Right) {
            std_Timevec_assign(d, _Right);
            std._Timevec* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// Hands over the int at offset 0 and then zeroes the source, so only one Timevec holds the
        /// value. With d holding 0 and _Right holding 7, afterwards d holds 7 and _Right holds 0.
        /// </summary>
        public static unsafe std._Timevec* std_Timevec_assign(std._Timevec* d, 
            std._Timevec* _Right) {
            *((int*)d) = *((int*)_Right);
            *((int*)_Right) = 0;
            std._Timevec* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// Adds a reference to the locale implementation that the int handle names. No facet table
        /// stands behind the handle in this build, so there is nothing to count.
        /// </summary>
        public static void std_locale_addRef(int _Ptr) {
        }
        
        /// <summary>
        /// Copies the int handle from _Right and then counts one more reference to it through
        /// std_locale_addRef.
        /// </summary>
        [SpecialName()]
        public static unsafe std.locale* std_locale_construct(std.locale* d, 
            std.locale* _Right) {
            *((int*)d) = *((int*)_Right);
            std_locale_addRef(*((int*)d));
            std.locale* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// The bool is stored as an int at offset 12. lightCallback treats 0 as a light that is
        /// off.
        /// </summary>
        public static unsafe int SoSFBool_getValue(SoSFBool* d) {
            SoField_evaluateIfNeeded((SoField*)d);
            int __retval = *((int*)((nint)((byte*)d) + 12));
            return (__retval);
        }
        
        public static unsafe int SoSFInt32_getValue(SoSFInt32* d) {
            SoField_evaluateIfNeeded((SoField*)d);
            int __retval = *((int*)((nint)((byte*)d) + 12));
            return (__retval);
        }
        
        /// <summary>
        /// Zeroes all ten ints from offset 0 to offset 36. The stores are independent of one
        /// another, so their order does not matter.
        /// </summary>
        [SpecialName()]
        public static unsafe FENVIVIKObjectData* FENVIVIKObjectData_construct(FENVIVIKObjectData* d) {
            *((int*)((nint)((byte*)d) + 12)) = 0;
            *((int*)d) = 0;
            *((int*)((nint)((byte*)d) + 4)) = 0;
            *((int*)((nint)((byte*)d) + 8)) = 0;
            *((int*)((nint)((byte*)d) + 16)) = 0;
            *((int*)((nint)((byte*)d) + 20)) = 0;
            *((int*)((nint)((byte*)d) + 24)) = 0;
            *((int*)((nint)((byte*)d) + 36)) = 0;
            *((int*)((nint)((byte*)d) + 28)) = 0;
            *((int*)((nint)((byte*)d) + 32)) = 0;
            FENVIVIKObjectData* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// eg is true only when the ints at offsets 0, 4, 8 and 32 are all non-zero. It does not
        /// look at the ints at 12 to 28 or at 36. Right after FENVIVIKObjectData_construct it
        /// returns false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool eg(FENVIVIKObjectData* d) {
            bool __retval;
            if ((*((int*)d)) == 0)
                __retval = false;
            else if ((*((int*)((nint)((byte*)d) + 4))) == 0)
                __retval = false;
            else if ((*((int*)((nint)((byte*)d) + 8))) == 0)
                __retval = false;
            else if ((*((int*)((nint)((byte*)d) + 32))) == 0)
                __retval = false;
            else
                __retval = true;
            return (__retval);
        }
        
        /// <summary>
        /// The int product rand() * 2 is divided by 32767 and shifted down by 1. A result of 0
        /// gives -1, 32767 gives 1 and 16384 gives about 0.00003.
        /// </summary>
        public static float randFloat() {
            float __retval = (float)(((rand()) * 2 / 32767.0F - 1));
            return (__retval);
        }
        
        /// <summary>
        /// Maps randFloat onto [0, 0.999], short of 1 so that a sample at pixel x plus it stays in
        /// pixel x, even at x = 2047 where a float's step is 0.0001.
        /// </summary>
        public static float randFraction() {
            return (randFloat() + 1) * 0.4995F;
        }
        
        /// <summary>
        /// A random point of the unit disk, by rejection from the square that randFloat covers.
        /// </summary>
        public static unsafe void randDisk(float* x, 
            float* y) {
            // The loop draws points of the square [-1, 1] x [-1, 1] and keeps those inside the
            // disk. About pi / 4 of the draws, roughly 78.5 percent, are kept, so the loop seldom
            // runs long.
            do {
                *x = randFloat();
                *y = randFloat();
            } while ((*x) * (*x) + (*y) * (*y) > 1);
        }
        
        /// <summary>
        /// The shown single-argument SbVec3f_construct returns its pointer unchanged, so neither
        /// vector is written.
        /// </summary>
        [SpecialName()]
        public static unsafe Ray* Ray_construct(Ray* d) {
            SbVec3f_construct((SbVec3f*)d);
            SbVec3f_construct((SbVec3f*)((nint)((byte*)d) + 12));
            Ray* __retval = d;
            return (__retval);
        }
        
        public static unsafe SbVec3f* Ray_getDirection(Ray* d) {
            SbVec3f* __retval = (SbVec3f*)((nint)((byte*)d) + 12);
            return (__retval);
        }
        
        /// <summary>
        /// A Ray is its origin at offset 0 followed by its direction at offset 12. Ray_transform
        /// reaches both fields through these same offsets.
        /// </summary>
        public static unsafe SbVec3f* Ray_getOrigin(Ray* d) {
            SbVec3f* __retval = (SbVec3f*)d;
            return (__retval);
        }
        
        /// <summary>
        /// Both vectors are copied by value, so the caller's origin and direction may be
        /// temporaries that go out of scope afterwards.
        /// </summary>
        public static unsafe void Ray_setValue(Ray* d, 
            SbVec3f* origin, SbVec3f* direction) {
            *Ray_getOrigin(d) = *origin;
            *Ray_getDirection(d) = *direction;
        }
        
        /// <summary>
        /// Transforms the ray in place: the origin as a point and the direction as a direction. The
        /// direction is not brought back to unit length, so a parameter t names the same point on
        /// the ray before and after the move. Object3d_intersect depends on this to compare t
        /// across objects.
        /// </summary>
        public static unsafe void Ray_transform(Ray* d, 
            SbMatrix* matr) {
            SbMatrix_multVecMatrix(matr, (SbVec3f*)d, (SbVec3f*)d);
            SbMatrix_multDirMatrix(matr, (SbVec3f*)((nint)((byte*)d) + 12), (SbVec3f*)((nint)((byte*)d) + 12));
        }
        
        /// <summary>
        /// Scene_trace turns this value into the Phong exponent, shininess * 128.
        /// </summary>
        public static unsafe void Object3d_setShininess(Object3d* d, 
            float shininess) {
            *((float*)((nint)((byte*)d) + 40)) = shininess;
        }
        
        /// <summary>
        /// Scene_traceShadow reads this as the share of light an object lets through. Scene_trace
        /// reads it as the share of a ray that goes on behind the object.
        /// </summary>
        public static unsafe void Object3d_setTransparency(Object3d* d, 
            float transparency) {
            *((float*)((nint)((byte*)d) + 44)) = transparency;
        }
        
        /// <summary>
        /// Intersects the object-space ray r with the sphere of the radius at offset 208, centred on
        /// the origin. Writes the parameter, the object-space point and normal into h; a hit closer
        /// than 1e-4 is not taken, so a ray leaving the surface does not find it again.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool Sphere_intersect(Sphere* d, 
            Ray* r, Hit* h) {
            // The radius is the field that shapeCallback fills for a Sphere.
            float radius = *((float*)((nint)((byte*)d) + 208));
            // a, b and disc come from |o + t d|^2 = radius^2 with b halved: a = d.d, b = o.d, disc
            // = b^2 - a(o.o - radius^2). For o = (0, 0, -5), d = (0, 0, 1) and radius 1, this
            // gives a = 1, b = -5 and disc = 25 - 24 = 1.
            float a = SbVec3f_dot(Ray_getDirection(r), Ray_getDirection(r));
            float b = SbVec3f_dot(Ray_getOrigin(r), Ray_getDirection(r));
            float disc = b * b - a * (SbVec3f_dot(Ray_getOrigin(r), Ray_getOrigin(r)) - radius * radius);
            if (disc < 0)
                return false;
            // The nearer root is tried first; in the example t = (5 - 1) / 1 = 4, the point (0, 0,
            // -1). When that root lies at or behind 1e-4, the ray starts inside or on the sphere
            // and the farther root is used instead.
            float t = (-b - sqrtf(disc)) / a;
            if (t <= 1e-4F)
                t = (-b + sqrtf(disc)) / a;
            if (t <= 1e-4F)
                return false;
            // The object-space point goes into the hit at offset 36, t at offset 28, and face -1,
            // since a sphere has no faces. Object3d_intersect later moves the point into world
            // space at offset 4.
            SbVec3f* q = (SbVec3f*)((nint)((byte*)h) + 36);
            *((float*)((nint)((byte*)h) + 28)) = t;
            *((int*)((nint)((byte*)h) + 32)) = -1;
            SbVec3f_scale(q, t, Ray_getDirection(r));
            SbVec3f_add(q, Ray_getOrigin(r), q);
            // Dividing the point by the radius gives the unit outward normal of a sphere centred
            // on the origin; in the example that is (0, 0, -1).
            SbVec3f_scale((SbVec3f*)((nint)((byte*)h) + 16), 1 / radius, q);
            return true;
        }
        
        /// <summary>
        /// Intersects the object-space ray r with the cube, one Cube_intersectSlab call per axis
        /// against half the width, height and depth at offsets 208, 212 and 216. The entry face is
        /// taken, or the exit face when the ray starts inside; the face number is axis * 2, + 1 on
        /// the positive side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool Cube_intersect(Cube* d, 
            Ray* r, Hit* h) {
            // tn and tf hold the latest entry and the earliest exit over the three slabs, together
            // with the axes where they occur. Starting them at -1e30 and 1e30 lets any slab narrow
            // the range.
            float tn = -1e30F, tf = 1e30F;
            int axisIn = 0, axisOut = 0;
            for (int i = 0; i < 3; i++) {
                float half = (*((float*)((nint)((byte*)d) + 208 + i * 4))) / 2;
                // t1 and t2 are reset for each axis because Cube_intersectSlab leaves them
                // unwritten when the ray runs parallel to the slab and inside it. The sentinels
                // then remove nothing from the range.
                float t1 = -1e30F, t2 = 1e30F;
                if (!Cube_intersectSlab(d, *SbVec3f_index(Ray_getOrigin(r), i), *SbVec3f_index(Ray_getDirection(r), i), -half, half, &t1, &t2))
                    return false;
                if (t1 > tn) {
                    tn = t1;
                    axisIn = i;
                }
                if (t2 < tf) {
                    tf = t2;
                    axisOut = i;
                }
            }
            // With origin (0, 0, -5), direction (0, 0, 1) and a 2 x 2 x 2 cube, x and y keep their
            // plus and minus 1e30 and z gives 4 to 6. That makes tn = 4 on axis 2 and tf = 6. The
            // ray misses when the range is empty or lies wholly at or behind 1e-4.
            if (tn > tf || tf <= 1e-4F)
                return false;
            // A ray that starts inside has tn behind it, so the exit face is used instead, just as
            // a sphere falls back to its far root.
            if (tn <= 1e-4F) {
                tn = tf;
                axisIn = axisOut;
            }
            SbVec3f* q = (SbVec3f*)((nint)((byte*)h) + 36);
            SbVec3f_scale(q, tn, Ray_getDirection(r));
            SbVec3f_add(q, Ray_getOrigin(r), q);
            // The side comes from the sign of the hit point on the face's axis. In the example q =
            // (0, 0, -1), so side is -1, the face is 2 * 2 + 0 = 4 and the normal is (0, 0, -1).
            float side = (*SbVec3f_index(q, axisIn) < 0) ? -1.0F : 1.0F;
            *((float*)((nint)((byte*)h) + 28)) = tn;
            *((int*)((nint)((byte*)h) + 32)) = axisIn * 2 + ((side > 0) ? 1 : 0);
            SbVec3f_construct((SbVec3f*)((nint)((byte*)h) + 16), (axisIn == 0) ? side : 0, (axisIn == 1) ? side : 0, (axisIn == 2) ? side : 0);
            return true;
        }
        
        /// <summary>
        /// Finds where the world ray r meets the object: the ray is moved into object space by the
        /// inverse model matrix at offset 124, and the point and normal are moved back into world
        /// space, the normal by the transposed inverse.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool Object3d_intersect(Object3d* d, 
            Ray* r, Hit* h) {
            // The world ray is copied before it is transformed, so the caller's ray stays
            // unchanged for the next object.
            Ray o = *r;
            SbMatrix* inverse = (SbMatrix*)((nint)((byte*)d) + 124);
            Ray_transform(&o, inverse);
            // Kind 1 is a sphere; any other kind is treated as a cube. Both write t, the face and
            // the object-space point and normal into h.
            bool hit = ((*((int*)d)) == 1) ? Sphere_intersect((Sphere*)d, &o, h) : Cube_intersect((Cube*)d, &o, h);
            if (!hit)
                return false;
            SbMatrix transposed;
            // The world point is the object-space point moved by the model matrix at offset 60,
            // written to offset 4. The normal needs the transpose of the inverse rather than the
            // model matrix itself, so that it stays perpendicular to the surface under uneven
            // scaling.
            SbMatrix_multVecMatrix((SbMatrix*)((nint)((byte*)d) + 60), (SbVec3f*)((nint)((byte*)h) + 36), (SbVec3f*)((nint)((byte*)h) + 4));
            SbMatrix_multDirMatrix(SbMatrix_transpose(inverse, &transposed), (SbVec3f*)((nint)((byte*)h) + 16), (SbVec3f*)((nint)((byte*)h) + 16));
            // The inverse transpose changes a normal's length whenever the matrix scales, so the
            // normal is brought back to unit length here.
            SbVec3f_normalize((SbVec3f*)((nint)((byte*)h) + 16));
            return true;
        }
        
        /// <summary>
        /// Writes the diffuse colour at the hit into kd: the colour at offset 4, modulated by the
        /// texture at offset 200 when the camera's texture setting is on. A sphere maps longitude
        /// (from the back, -z) and latitude onto the image, a cube maps each face whole.
        /// </summary>
        public static unsafe void Object3d_getDiffuse(Camera* c, 
            Object3d* d, Hit* h, SbColor* kd) {
            *kd = *((SbColor*)((nint)((byte*)d) + 4));
            // The image is the copy that Object3d_readState stored at offset 200. Offset 56 of the
            // camera holds the texture setting from Camera_setup.
            byte* image = (byte*)(*((nint*)((nint)((byte*)d) + 200)));
            if ((*((int*)((nint)((byte*)c) + 56))) == 0 || image == null)
                return;
            SbVec3f* q = (SbVec3f*)((nint)((byte*)h) + 36);
            float s, t;
            if ((*((int*)d)) == 1) {
                float radius = *((float*)((nint)((byte*)d) + 208));
                float rxz = sqrtf(*SbVec3f_index(q, 0) * *SbVec3f_index(q, 0) + *SbVec3f_index(q, 2) * *SbVec3f_index(q, 2));
                // For a point (-r, 0, 0) this gives t = 1 - acos(0) / pi = 0.5 and s = acos(0) /
                // 2pi = 0.25, which is kept since x < 0. The point (r, 0, 0) gives s = 1 - 0.25 =
                // 0.75. The clamps into [-1, 1] keep acosf defined when rounding pushes the ratio
                // just past 1.
                t = 1 - acosf(Math.Max(-1, Math.Min(1, *SbVec3f_index(q, 1) / radius))) / (float)Math.PI;
                // On the y axis rxz is 0, so s is set to 0 instead of dividing by it.
                s = (rxz > 0) ? acosf(Math.Max(-1, Math.Min(1, -*SbVec3f_index(q, 2) / rxz))) / (2 * (float)Math.PI) : 0;
                if (*SbVec3f_index(q, 0) > 0)
                    s = 1 - s;
            }
            else {
                // The face's two other axes: x faces use z and y, y faces x and z, z faces x and y.
                int face = *((int*)((nint)((byte*)h) + 32)), axis = face / 2;
                int ua = (axis == 0) ? 2 : 0, va = (axis == 1) ? 2 : 1;
                // The cube stores full sizes, so q / size runs from -0.5 to 0.5 across a face, and
                // adding 0.5 maps that onto 0 to 1. On a face 2 wide, q = 0.5 gives 0.75.
                s = *SbVec3f_index(q, ua) / *((float*)((nint)((byte*)d) + 208 + ua * 4)) + 0.5F;
                t = *SbVec3f_index(q, va) / *((float*)((nint)((byte*)d) + 208 + va * 4)) + 0.5F;
                // Seen from outside, s runs along -z on the +x face (1) and along -x on the -z face
                // (4), and t along -z on the top face (3).
                if (face == 1 || face == 4)
                    s = 1 - s;
                if (face == 3)
                    t = 1 - t;
            }
            // Width and height are shorts at offsets 188 and 190 and the component count an int at
            // 192, where Object3d_readState had the library write them.
            int w = *((short*)((nint)((byte*)d) + 188)), ht = *((short*)((nint)((byte*)d) + 190));
            int nc = *((int*)((nint)((byte*)d) + 192));
            // The texel is found by truncating s * w and t * ht and clamping, so s = 1 lands on
            // the last column rather than past it. With w = 64, s = 0.75 gives column 48. Row 0
            // holds the smallest t, which on a sphere is the bottom.
            int px = Math.Max(0, Math.Min(w - 1, (int)(s * w))), py = Math.Max(0, Math.Min(ht - 1, (int)(t * ht)));
            // Each texel is nc bytes long. With fewer than three components the first byte serves
            // all three channels, and a fourth byte is never read. Each byte over 255 scales its
            // channel, so 128 leaves about half of the colour.
            byte* texel = image + (py * w + px) * nc;
            for (int k = 0; k < 3; k++)
                *SbVec3f_index((SbVec3f*)kd, k) *= texel[(nc < 3) ? 0 : k] / 255.0F;
        }
        
        /// <summary>
        /// Fills the Object3d from the callback action's state: the material colours, shininess and
        /// transparency, the model matrix and its inverse, and a copy of the texture image in force.
        /// </summary>
        public static unsafe void Object3d_readState(Object3d* d, 
            SoCallbackAction* a) {
            // Offsets written here: diffuse 4, specular 16, ambient 28, shininess 40, transparency
            // 44, emissive 48, model matrix 60, its inverse 124, texture size 188, component count
            // 192 and image pointer 200.
            SoState* state = SoAction_getState((SoAction*)a);
            *((SbColor*)((nint)((byte*)d) + 4)) = *SoLazyElement_getDiffuse(state, 0);
            *((SbColor*)((nint)((byte*)d) + 16)) = *SoLazyElement_getSpecular(state);
            *((SbColor*)((nint)((byte*)d) + 28)) = *SoLazyElement_getAmbient(state);
            *((SbColor*)((nint)((byte*)d) + 48)) = *SoLazyElement_getEmissive(state);
            Object3d_setShininess(d, SoLazyElement_getShininess(state));
            Object3d_setTransparency(d, SoLazyElement_getTransparency(state, 0));
            *((SbMatrix*)((nint)((byte*)d) + 60)) = *SoCallbackAction_getModelMatrix(a);
            // The inverse is computed once here, so every Object3d_intersect call can move rays
            // into object space without inverting the matrix again.
            SbMatrix_inverse((SbMatrix*)((nint)((byte*)d) + 60), (SbMatrix*)((nint)((byte*)d) + 124));
            SbVec2s* size = (SbVec2s*)((nint)((byte*)d) + 188);
            // The call writes the image size and component count straight into the object's fields
            // at 188 and 192.
            byte* image = SoCallbackAction_getTextureImage(a, size, (int*)((nint)((byte*)d) + 192));
            if (image != null) {
                // The byte count is width * height * components; a 64 x 32 image with three
                // components copies 6144 bytes. The object keeps its own copy, made with @new.
                uint bytes = (uint)(*((short*)size) * *((short*)((nint)((byte*)size) + 2)) * *((int*)((nint)((byte*)d) + 192)));
                *((nint*)((nint)((byte*)d) + 200)) = (nint)memcpy(@new(bytes), image, bytes);
            }
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool Cube_intersectSlab(Cube* e, 
            float r, float d, float x1, float x2, float* t1, float* t2) {
            bool __retval;
            // A ray parallel to the slab either lies between x1 and x2 for every t, and passes, or
            // never meets the slab. In both cases t1 and t2 are left unwritten.
            if (d == 0) {
                if (r < x1)
                    __retval = false;
                else if (r > x2)
                    __retval = false;
                else
                    __retval = true;
            }
            else {
                *t1 = (x1 - r) / d;
                *t2 = (x2 - r) / d;
                // Otherwise the two plane crossings are ordered, since a negative d meets x2
                // first. For r = 3, d = -1, x1 = -1 and x2 = 1, the crossings are 4 and 2, which
                // are swapped to 2 and 4.
                if (*t1 > *t2) {
                    float swap = *t1;
                    *t1 = *t2;
                    *t2 = swap;
                }
                __retval = true;
            }
            return (__retval);
        }
        
        public static unsafe void ff(Light* d, 
            SbVec3f* t, SbRotation* r, SbVec3f* s) {
        }
        
        /// <summary>
        /// One coordinate of a soft-shadow offset around a light 1 unit across: spread evenly for the
        /// box setting (1) and with a triangle distribution for the tent setting (2) at offset 52.
        /// </summary>
        public static unsafe float Camera_shadowJitter(Camera* c) {
            return ((*((int*)((nint)((byte*)c) + 52))) == 1) ? 0.5F * randFloat() : 0.25F * (randFloat() + randFloat());
        }
        
        public static unsafe float fh(Light* d, 
            Ray* r, float* tmin, float* trans) {
            float __retval = (float)0;
            return (__retval);
        }
        
        /// <summary>
        /// Adds the object to the list at offset 8, the same list that Scene_firstObject and
        /// Scene_nextObject walk.
        /// </summary>
        public static unsafe void Scene_addObject(Scene* d, 
            Object3d* obj) {
            SbPList_append((SbPList*)((nint)((byte*)d) + 8), (void*)obj);
        }
        
        /// <summary>
        /// Adds the light to the list at offset 36, the same list counted by Scene_getLightCount.
        /// </summary>
        public static unsafe void Scene_addLight(Scene* d, 
            Light* light) {
            SbPList_append((SbPList*)((nint)((byte*)d) + 36), (void*)light);
        }
        
        /// <summary>
        /// Resets the object cursor at offset 0 and returns slot 0. On an empty list this adds a
        /// slot, so callers check the count first, as Scene_intersect does.
        /// </summary>
        public static unsafe Object3d** Scene_firstObject(Scene* d) {
            *((int*)d) = 0;
            Object3d** __retval = (Object3d**)SbPList_index((SbPList*)((nint)((byte*)d) + 8), 0);
            return (__retval);
        }
        
        /// <summary>
        /// Advances the cursor and then returns that slot. Because SbPList_index grows the list at
        /// the end, the caller has to bound the walk by the list count.
        /// </summary>
        public static unsafe Object3d** Scene_nextObject(Scene* d) {
            *((int*)d) = *((int*)d) + 1;
            Object3d** __retval = (Object3d**)SbPList_index((SbPList*)((nint)((byte*)d) + 8), 
                *((int*)d));
            return (__retval);
        }
        
        /// <summary>
        /// Resets the light cursor at offset 4. The lighting loop in Scene_trace reads lights by
        /// index through Scene_getLight instead of using this cursor.
        /// </summary>
        public static unsafe Light** Scene_firstLight(Scene* d) {
            *((int*)((nint)((byte*)d) + 4)) = 0;
            Light** __retval = (Light**)SbPList_index((SbPList*)((nint)((byte*)d) + 36), 0);
            return (__retval);
        }
        
        /// <summary>
        /// Works like Scene_nextObject but for lights. The same rule about staying under the count
        /// from Scene_getLightCount applies.
        /// </summary>
        public static unsafe Light** Scene_nextLight(Scene* d) {
            *((int*)((nint)((byte*)d) + 4)) = *((int*)((nint)((byte*)d) + 4)) + 1;
            Light** __retval = (Light**)SbPList_index((SbPList*)((nint)((byte*)d) + 36), 
                *((int*)((nint)((byte*)d) + 4)));
            return (__retval);
        }
        
        public static unsafe int Scene_getLightCount(Scene* d) {
            int __retval = (int)(SbPList_getLength((SbPList*)((nint)((byte*)d) + 36)));
            return (__retval);
        }
        
        /// <summary>
        /// n at or past Scene_getLightCount(d) grows the light list instead of failing.
        /// </summary>
        public static unsafe Light** Scene_getLight(Scene* d, 
            int n) {
            Light** __retval = (Light**)SbPList_index((SbPList*)((nint)((byte*)d) + 36), n);
            return (__retval);
        }
        
        /// <summary>
        /// Starts both walks at 0 and sets up the empty object and light lists.
        /// </summary>
        [SpecialName()]
        public static unsafe Scene* Scene_construct(Scene* d) {
            *((int*)d) = 0;
            *((int*)((nint)((byte*)d) + 4)) = 0;
            SbPList_construct((SbPList*)((nint)((byte*)d) + 8), 4);
            SbPList_construct((SbPList*)((nint)((byte*)d) + 36), 4);
            return d;
        }
        
        /// <summary>
        /// Finds the nearest object on the ray. The hit's int at offset 0 is the object's index, or
        /// -1 when the ray meets nothing.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool Scene_intersect(Scene* d, 
            Ray* r, Hit* h) {
            Hit candidate;
            // The count is read once before the walk, and the loop stays below it, so the cursor
            // calls never grow the list.
            int count = SbPList_getLength((SbPList*)((nint)((byte*)d) + 8));
            *((int*)h) = -1;
            for (int i = 0; i < count; i++) {
                // Scene_nextObject is only called while a next object exists, since it grows the list
                // past the end.
                Object3d** o = (i == 0) ? Scene_firstObject(d) : Scene_nextObject(d);
                // A candidate replaces the held hit when there is none yet or when its t is
                // smaller. Every t is a parameter of the same world ray, so the comparison is fair
                // across objects. With t = 4 for object 0 and 2.5 for object 1, h ends up holding
                // object 1.
                if (Object3d_intersect(*o, r, &candidate) && (*((int*)h) < 0 || *((float*)((nint)((byte*)&candidate) + 28)) < *((float*)((nint)((byte*)h) + 28)))) {
                    *h = candidate;
                    *((int*)h) = i;
                }
            }
            return (*((int*)h) >= 0);
        }
        
        /// <summary>
        /// Aims a shadow ray from p at the light, writes its unit direction into dir and returns the
        /// share of the light that gets through: each object before the light lets its transparency
        /// through. With shadow jitter on, a point light is aimed at a point around it.
        /// </summary>
        public static unsafe float Scene_traceShadow(Camera* c, 
            Scene* d, Light* l, SbVec3f* p, SbVec3f* dir) {
            float dist = 1e30F;
            // Kind 1 is a point light: the direction runs from p to its location, moved by the
            // jitter when offset 52 is set, and dist is that distance. For other lights the stored
            // direction is reversed and dist stays 1e30, so anything in the way casts a shadow.
            if ((*((int*)l)) == 1) {
                SbVec3f target = *((SbVec3f*)((nint)((byte*)l) + 16));
                if ((*((int*)((nint)((byte*)c) + 52))) != 0)
                    for (int k = 0; k < 3; k++)
                        *SbVec3f_index(&target, k) += Camera_shadowJitter(c);
                SbVec3f_subtract(dir, &target, p);
                dist = SbVec3f_normalize(dir);
            }
            else
                SbVec3f_scale(dir, -1, (SbVec3f*)((nint)((byte*)l) + 16));
            Ray shadow;
            Hit h;
            Ray_setValue(&shadow, p, dir);
            float trans = 1;
            // This walk moves the scene's object cursor, the same one Scene_intersect uses. A
            // caller must not be in the middle of its own cursor walk when it calls this.
            int count = SbPList_getLength((SbPList*)((nint)((byte*)d) + 8));
            // The walk stops once nothing gets through. Because dir has unit length, t is a
            // distance, so objects at or beyond a point light do not count. Two objects with
            // transparency 0.5 leave 0.25, and an opaque one leaves 0.
            for (int i = 0; i < count && trans > 0; i++) {
                Object3d** o = (i == 0) ? Scene_firstObject(d) : Scene_nextObject(d);
                if (Object3d_intersect(*o, &shadow, &h) && *((float*)((nint)((byte*)&h) + 28)) < dist)
                    trans *= *((float*)((nint)((byte*)*o) + 44));
            }
            return trans;
        }
        
        /// <summary>
        /// Traces the ray and writes the colour it brings back into color: black where it meets
        /// nothing; else emissive + ambient + for each light the diffuse and Phong specular terms,
        /// then, while depth is above 1, the reflection weighted by the specular colour and the
        /// transparency's share of the ray going on through. With bounce set, one cosine-weighted
        /// diffuse bounce adds the light that other objects reflect.
        /// </summary>
        public static unsafe void Scene_trace(Camera* c, 
            Scene* d, Ray* r, int depth, int bounce, SbColor* color) {
            Hit h;
            SbColor kd, more;
            SbVec3f view, p, dir;
            Ray next;
            // color starts black, so a ray that hits nothing returns black.
            SbColor_construct(color, 0, 0, 0);
            Hit_construct(&h);
            if (!Scene_intersect(d, r, &h))
                return;
            // The hit's index picks the object straight from the list rather than through the
            // cursor, which Scene_traceShadow moves during the lighting loop.
            Object3d* o = *((Object3d**)SbPList_index((SbPList*)((nint)((byte*)d) + 8), *((int*)&h)));
            SbVec3f* n = (SbVec3f*)((nint)((byte*)&h) + 16);
            SbColor* specular = (SbColor*)((nint)((byte*)o) + 16);
            // view points from the hit back towards the ray's origin, with unit length.
            SbVec3f_scale(&view, -1, Ray_getDirection(r));
            SbVec3f_normalize(&view);
            // The normal is turned towards the viewer, so the inside of an object is lit as well.
            if (SbVec3f_dot(n, &view) < 0)
                SbVec3f_scale(n, -1, n);
            Object3d_getDiffuse(c, o, &h, &kd);
            // Emissive plus ambient is added once, whatever lights the scene has.
            SbVec3f_add((SbVec3f*)color, (SbVec3f*)((nint)((byte*)o) + 48), (SbVec3f*)((nint)((byte*)o) + 28));
            // Secondary rays start 1e-3 along the normal. That is ten times the 1e-4 that the
            // intersect routines skip, so these rays do not find the surface they leave.
            SbVec3f_scale(&p, 1e-3F, n);
            SbVec3f_add(&p, &p, (SbVec3f*)((nint)((byte*)&h) + 4));
            // For example, a shininess of 0.2 gives 0.2 * 128 = 25.6, which the int cast truncates
            // to 25.
            int exponent = (int)(*((float*)((nint)((byte*)o) + 40)) * 128);
            for (int i = 0; i < Scene_getLightCount(d); i++) {
                Light* l = *Scene_getLight(d, i);
                // Besides the share of light that gets through, the call leaves the unit direction
                // towards the light in dir.
                float trans = Scene_traceShadow(c, d, l, &p, &dir);
                float nl = SbVec3f_dot(n, &dir);
                // Lights that are fully blocked or lie behind the surface add nothing.
                if (trans <= 0 || nl <= 0)
                    continue;
                // The reflection of the light's direction about the normal, against the view.
                SbVec3f reflected;
                // The reflection is 2(n.l)n - l. rv is clamped at 0 so that pow never sees a
                // negative base, which an odd exponent would turn into a negative highlight.
                SbVec3f_scale(&reflected, 2 * nl, n);
                SbVec3f_subtract(&reflected, &reflected, &dir);
                float rv = Math.Max(0, SbVec3f_dot(&reflected, &view));
                // Each channel gains light * trans * (kd * n.l + specular * rv^exponent). With
                // light 1, trans 1, kd 0.8, n.l 0.5 and specular 0, the channel gains 0.4.
                for (int k = 0; k < 3; k++)
                    *SbVec3f_index((SbVec3f*)color, k) += trans * *SbVec3f_index((SbVec3f*)((nint)((byte*)l) + 4), k)
                        * (*SbVec3f_index((SbVec3f*)&kd, k) * nl + *SbVec3f_index((SbVec3f*)specular, k) * pow(rv, exponent));
            }
            // Reflection needs depth above 1 and a specular colour that is not black. Each
            // recursive call gets depth - 1 and no bounce, so depth 3 allows two further levels.
            // dir is reused here for the mirror of view about the normal, 2(n.view)n - view.
            if (depth > 1 && SbVec3f_dot((SbVec3f*)specular, (SbVec3f*)specular) > 0) {
                SbVec3f_scale(&dir, 2 * SbVec3f_dot(n, &view), n);
                SbVec3f_subtract(&dir, &dir, &view);
                Ray_setValue(&next, &p, &dir);
                Scene_trace(c, d, &next, depth - 1, 0, &more);
                for (int k = 0; k < 3; k++)
                    *SbVec3f_index((SbVec3f*)color, k) += *SbVec3f_index((SbVec3f*)specular, k) * *SbVec3f_index((SbVec3f*)&more, k);
            }
            // Transparency T blends the colour so far with what lies behind the surface. T = 0.25
            // keeps 0.75 of the local colour and adds 0.25 of the ray traced on.
            float transparency = *((float*)((nint)((byte*)o) + 44));
            if (depth > 1 && transparency > 0) {
                // The ray goes on from just behind the surface, in the same direction.
                SbVec3f behind;
                // Starting 1e-3 behind the surface, against the normal, lets the continuing ray
                // get past the surface it came through.
                SbVec3f_scale(&behind, -1e-3F, n);
                SbVec3f_add(&behind, &behind, (SbVec3f*)((nint)((byte*)&h) + 4));
                Ray_setValue(&next, &behind, Ray_getDirection(r));
                Scene_trace(c, d, &next, depth - 1, 0, &more);
                SbVec3f_multiplyAssign((SbVec3f*)color, 1 - transparency);
                SbVec3f_scale((SbVec3f*)&more, transparency, (SbVec3f*)&more);
                SbVec3f_addAssign((SbVec3f*)color, (SbVec3f*)&more);
            }
            // Only Camera_progressiveSample asks for a bounce. The bounced ray is traced with
            // depth 1 and no bounce, so it collects direct light only.
            if (bounce != 0) {
                // The normal plus a random unit vector is a cosine-weighted direction; its weight
                // cancels against the cosine, leaving the diffuse colour.
                do {
                    // A point of the cube [-1, 1]^3 is kept when it lies inside the unit ball and
                    // is not too close to 0 to normalize. Once normalized it is a direction spread
                    // evenly over the sphere.
                    SbVec3f_construct(&dir, randFloat(), randFloat(), randFloat());
                } while (SbVec3f_dot(&dir, &dir) > 1 || SbVec3f_dot(&dir, &dir) < 1e-6F);
                SbVec3f_normalize(&dir);
                SbVec3f_add(&dir, &dir, n);
                // When the random direction is nearly -n, the sum vanishes and the bounce is
                // dropped for this sample. The return skips only the bounce, which is the last
                // step.
                if (SbVec3f_normalize(&dir) < 1e-6F)
                    return;
                Ray_setValue(&next, &p, &dir);
                Scene_trace(c, d, &next, 1, 0, &more);
                for (int k = 0; k < 3; k++)
                    *SbVec3f_index((SbVec3f*)color, k) += *SbVec3f_index((SbVec3f*)&kd, k) * *SbVec3f_index((SbVec3f*)&more, k);
            }
        }
        
        /// <summary>
        /// Camera layout as used here: position 0, orientation 12, height angle 28, focal distance
        /// 32, lens radius 36, settings 40 to 60, view 64, right 76, resolution 92, n 96, up 100,
        /// colour ring 112, weight ring 120, progressive cursor 128 and sums 136. Camera_setup
        /// reads the resolution, so this must be called first.
        /// </summary>
        public static unsafe void Camera_setResolution(Camera* d, 
            int resolution) {
            *((int*)((nint)((byte*)d) + 92)) = resolution;
        }
        
        /// <summary>
        /// Takes the Render settings (offsets 32 to 60, n at 96; the lens radius is 1 / the f-number,
        /// 0 for the pinhole; the filter only with antialiasing, else box), works out the viewing
        /// directions from the orientation and clears the sample ring and the progressive sums for
        /// the resolution set with Camera_setResolution.
        /// </summary>
        public static unsafe void Camera_setup(Camera* d, 
            int depth, int n, int antialias, int pattern, int filter, int shadow, int texture, float focal, float fnumber) {
            // settings is the block of six ints at offsets 40 to 60: antialias, pattern, filter,
            // shadow, texture and depth. For the lens, an f-number of 4 gives a radius of 0.25.
            int* settings = (int*)((nint)((byte*)d) + 40);
            settings[0] = antialias;
            settings[1] = pattern;
            // Without antialiasing the filter is forced to box (0). Camera_traceLine then writes
            // each row as soon as its own line is done.
            settings[2] = (antialias != 0) ? filter : 0;
            settings[3] = shadow;
            settings[4] = texture;
            settings[5] = depth;
            *((int*)((nint)((byte*)d) + 96)) = n;
            *((float*)((nint)((byte*)d) + 32)) = focal;
            *((float*)((nint)((byte*)d) + 36)) = (fnumber > 0) ? 1 / fnumber : 0;
            SbVec3f axis;
            SbRotation* orientation = (SbRotation*)((nint)((byte*)d) + 12);
            // The view, right and up directions are the camera's -z, +x and +y axes turned by the
            // orientation. They are stored at 64, 76 and 100 for Camera_primaryRay.
            SbRotation_multVec(orientation, SbVec3f_construct(&axis, 0, 0, -1), (SbVec3f*)((nint)((byte*)d) + 64));
            SbRotation_multVec(orientation, SbVec3f_construct(&axis, 1, 0, 0), (SbVec3f*)((nint)((byte*)d) + 76));
            SbRotation_multVec(orientation, SbVec3f_construct(&axis, 0, 1, 0), (SbVec3f*)((nint)((byte*)d) + 100));
            // For example, res 256 and n 2 give 10 ring rows: 30720 bytes of colours (three floats
            // a pixel), 10240 bytes of weights, and 1048576 bytes of sums (four floats a pixel).
            int res = *((int*)((nint)((byte*)d) + 92));
            // The ring has n * 2 + 6 rows, at least 6 for n of 0 or more. That is more than the at
            // most lag + 3 (five) rows that Camera_traceLine keeps open at once. Camera_ringRow
            // wraps row numbers by the same count.
            uint rows = (uint)(n * 2 + 6);
            // The buffers of an earlier setup are given back before new ones are sized for the
            // current resolution and n. The progressive cursor is then reset to pixel 0.
            delete((void*)(*((nint*)((nint)((byte*)d) + 112))));
            delete((void*)(*((nint*)((nint)((byte*)d) + 120))));
            delete((void*)(*((nint*)((nint)((byte*)d) + 136))));
            *((nint*)((nint)((byte*)d) + 112)) = (nint)@new(rows * (uint)res * 12);
            *((nint*)((nint)((byte*)d) + 120)) = (nint)@new(rows * (uint)res * 4);
            *((int*)((nint)((byte*)d) + 128)) = 0;
            *((nint*)((nint)((byte*)d) + 136)) = (nint)@new((uint)(res * res) * 16);
        }
        
        /// <summary>
        /// Makes the primary ray through the picture point (sx, sy), in pixels from the top left:
        /// from the position through the height angle's view; with a lens radius it starts at a
        /// random point of the lens and passes the point that the centre ray reaches at the focal
        /// distance. The direction is of unit length.
        /// </summary>
        public static unsafe void Camera_primaryRay(Camera* d, 
            float sx, float sy, Ray* r) {
            int res = *((int*)((nint)((byte*)d) + 92));
            // h is half the height of the view plane at distance 1, tan(angle / 2), where angle is
            // the height angle.
            float h = tanf(*((float*)((nint)((byte*)d) + 28)) / 2);
            float radius = *((float*)((nint)((byte*)d) + 36));
            SbVec3f* right = (SbVec3f*)((nint)((byte*)d) + 76);
            SbVec3f* up = (SbVec3f*)((nint)((byte*)d) + 100);
            SbVec3f origin = *((SbVec3f*)d), dir, step;
            // sx and sy map onto -h to h. With res 200, sx = 150 gives (300 / 200 - 1) * h = 0.5h
            // to the right, and sy = 50 gives 0.5h up. One res serves both axes, so the picture is
            // square.
            SbVec3f_scale(&dir, (2 * sx / res - 1) * h, right);
            SbVec3f_add(&dir, &dir, SbVec3f_scale(&step, (1 - 2 * sy / res) * h, up));
            SbVec3f_add(&dir, &dir, (SbVec3f*)((nint)((byte*)d) + 64));
            if (radius > 0) {
                float lx, ly;
                SbVec3f focus;
                // Right and up are perpendicular to the unit view direction, so dir's view
                // component is exactly 1. focus = origin + focal * dir therefore lies on the plane
                // at the focal distance in front of the camera.
                SbVec3f_scale(&focus, *((float*)((nint)((byte*)d) + 32)), &dir);
                SbVec3f_add(&focus, &focus, &origin);
                // The ray starts at a random point of a disk of the lens radius, spanned by right
                // and up, and aims at the focus. Points on the focal plane stay sharp while nearer
                // and farther ones blur.
                randDisk(&lx, &ly);
                SbVec3f_add(&origin, &origin, SbVec3f_scale(&step, radius * lx, right));
                SbVec3f_add(&origin, &origin, SbVec3f_scale(&step, radius * ly, up));
                SbVec3f_subtract(&dir, &focus, &origin);
            }
            SbVec3f_normalize(&dir);
            Ray_setValue(r, &origin, &dir);
        }
        
        /// <summary>
        /// Adds one path-traced sample to the pixel at the cursor (offset 128) and moves the cursor
        /// on: a random point of the pixel, the lens and shadow jitter in force and one diffuse
        /// bounce. The pixel's running mean, the scan-line pass included, goes into drawing.
        /// </summary>
        public static unsafe void Camera_progressiveSample(Camera* d, 
            Scene* s, System.Drawing.Bitmap drawing) {
            int res = *((int*)((nint)((byte*)d) + 92));
            int p = *((int*)((nint)((byte*)d) + 128));
            // sum is the pixel's four floats in the buffer at offset 136: red, green, blue and the
            // sample count.
            float* sum = (float*)(*((nint*)((nint)((byte*)d) + 136))) + p * 4;
            Ray r;
            SbColor color;
            // The cursor p walks the pixels row by row; with res 4, p = 6 is column 2 of row 1.
            Camera_primaryRay(d, p % res + randFraction(), p / res + randFraction(), &r);
            // Depth comes from the settings at offset 60, and bounce is 1, so each sample
            // path-traces one diffuse bounce.
            Scene_trace(d, s, &r, *((int*)((nint)((byte*)d) + 60)), 1, &color);
            for (int k = 0; k < 3; k++)
                sum[k] += *SbVec3f_index((SbVec3f*)&color, k);
            // After a scan-line pass, the sum holds the filtered colour with a count of 1. Adding
            // a sample of 1 to 0.5 gives 1.5 over 2, a mean of 0.75.
            sum[3] += 1;
            SbColor_construct(&color, sum[0] / sum[3], sum[1] / sum[3], sum[2] / sum[3]);
            // The mean is drawn at once. The cursor then moves on and wraps at res * res back to
            // pixel 0.
            setPixel(drawing, p % res, p / res, &color);
            *((int*)((nint)((byte*)d) + 128)) = (p + 1) % (res * res);
        }
        
        public static unsafe int Camera_colourRow(Camera* d, 
            int pos) {
            // Colour rows hold three floats a pixel, so ring row 2 starts at entry 2 * 3 * res
            // once the caller multiplies by res.
            int __retval = Camera_ringRow(d, pos) * 3;
            return (__retval);
        }
        
        public static unsafe int Camera_ringRow(Camera* d, 
            int pos) {
            // Wraps pos into 0 to n * 2 + 5 by whole ring sizes, negative rows included. With n 2,
            // the ring has 10 rows, so 23 maps to 3 and -2 maps to 8.
            while (pos >= *((int*)((nint)((byte*)d) + 96)) * 2 + 6)
                pos -= *((int*)((nint)((byte*)d) + 96)) * 2 + 6;
            while (pos < 0)
                pos += *((int*)((nint)((byte*)d) + 96)) * 2 + 6;
            int __retval = pos;
            return (__retval);
        }
        
        /// <summary>
        /// Adds the sample's colour, with the filter's weight, into each pixel the filter reaches
        /// around (sx, sy): colours in the ring at offset 112 (entry Camera_colourRow(row) * res +
        /// x * 3), weights in the ring at offset 120 (entry Camera_ringRow(row) * res + x).
        /// </summary>
        public static unsafe void Camera_addSample(Camera* d, 
            SbColor* color, float sx, float sy) {
            int res = *((int*)((nint)((byte*)d) + 92));
            float* colours = (float*)(*((nint*)((nint)((byte*)d) + 112)));
            float* weights = (float*)(*((nint*)((nint)((byte*)d) + 120)));
            // A sample reaches pixels up to two rows and two columns away, the reach of the widest
            // filter. Pixels off the picture are skipped.
            for (int y = (int)sy - 2; y <= (int)sy + 2; y++)
                for (int x = (int)sx - 2; x <= (int)sx + 2; x++) {
                    if (x < 0 || y < 0 || x >= res || y >= res)
                        continue;
                    // The weight is the product of the filter along x and along y, each measured
                    // from the pixel's centre. A sample at sx = 10.3 is 0.2 from pixel 10 and -0.8
                    // from pixel 9, giving weights 1 and 0 for the box.
                    float w = Camera_filterWeight(d, x + 0.5F - sx) * Camera_filterWeight(d, y + 0.5F - sy);
                    // Zero weights are skipped, so rows outside a narrower filter's reach get
                    // nothing, not even a zero added.
                    if (w == 0)
                        continue;
                    for (int k = 0; k < 3; k++)
                        colours[Camera_colourRow(d, y) * res + x * 3 + k] += w * *SbVec3f_index((SbVec3f*)color, k);
                    weights[Camera_ringRow(d, y) * res + x] += w;
                }
        }
        
        /// <summary>
        /// The weight of the filter at offset 48 for a sample x pixels from a pixel's centre, along
        /// one axis (x the centre less the sample): box (0) 1 for x in (-0.5, 0.5], so a sample on an
        /// edge counts in one pixel only, tent (1) falling to 0 at 1 pixel, and
        /// Mitchell-Netravali with B = C = 1/3 (2), negative between 1 and 2 pixels.
        /// </summary>
        public static unsafe float Camera_filterWeight(Camera* d, 
            float x) {
            switch (*((int*)((nint)((byte*)d) + 48))) {
                case 0:
                    // For example, x = 0.5 counts and x = -0.5 does not, so a sample on the edge
                    // between two pixels goes to only one of them.
                    return (x > -0.5F && x <= 0.5F) ? 1 : 0;
                case 1:
                    return Math.Max(0, 1 - fabsf(x));
                default:
                    x = fabsf(x);
                    // The Mitchell-Netravali weight is about 0.889 at 0 and 1/18 at 1 from both
                    // pieces, so the curve is continuous. It is about -0.035 at 1.5 and 0 at 2.
                    if (x < 1)
                        return (7 * x * x * x - 12 * x * x + 16.0F / 3) / 6;
                    if (x < 2)
                        return (-7.0F / 3 * x * x * x + 12 * x * x - 20 * x + 32.0F / 3) / 6;
                    return 0;
            }
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool gd(Camera* d, 
            SbColor* color, SbColor* new_color, int sl, int p) {
            bool __retval = true;
            return (__retval);
        }
        
        /// <summary>
        /// Traces scan line sl: n x n samples a pixel with antialiasing (on a grid, jittered in the
        /// grid's cells or at random), else one through the centre. Rows that no later line's
        /// samples reach any more are written into drawing; returns the first row not yet written.
        /// </summary>
        public static unsafe int Camera_traceLine(Camera* d, 
            Scene* s, System.Drawing.Bitmap drawing, int sl) {
            int res = *((int*)((nint)((byte*)d) + 92));
            int* settings = (int*)((nint)((byte*)d) + 40);
            // Without antialiasing n is 1 and the pattern is uniform, so the single sample lies at
            // the pixel centre, 0.5.
            int n = (settings[0] != 0) ? *((int*)((nint)((byte*)d) + 96)) : 1;
            int pattern = (settings[0] != 0) ? settings[1] : 0;
            // The filter's reach in rows (box 0, tent 1, Mitchell-Netravali 2; box without antialiasing).
            int lag = settings[2];
            Ray r;
            SbColor color;
            for (int x = 0; x < res; x++)
                for (int j = 0; j < n; j++)
                    for (int i = 0; i < n; i++) {
                        float sx = x + samplePosition(pattern, i, n);
                        float sy = sl + samplePosition(pattern, j, n);
                        Camera_primaryRay(d, sx, sy, &r);
                        // The scan-line pass takes no diffuse bounce; depth comes from the
                        // settings.
                        Scene_trace(d, s, &r, settings[5], 0, &color);
                        Camera_addSample(d, &color, sx, sy);
                    }
            int last = (sl == res - 1) ? res - 1 : sl - lag;
            for (int y = Math.Max(0, sl - lag); y <= last; y++) {
                float* colours = (float*)(*((nint*)((nint)((byte*)d) + 112))) + Camera_colourRow(d, y) * res;
                float* weights = (float*)(*((nint*)((nint)((byte*)d) + 120))) + Camera_ringRow(d, y) * res;
                for (int x = 0; x < res; x++) {
                    float* sum = (float*)(*((nint*)((nint)((byte*)d) + 136))) + (y * res + x) * 4;
                    // A pixel that gathered no weight is divided by 1 instead of 0.
                    float w = (weights[x] != 0) ? weights[x] : 1;
                    // The filtered colour also goes into the progressive sums with a count of 1,
                    // so Camera_progressiveSample starts from it.
                    SbColor_construct((SbColor*)sum, colours[x * 3] / w, colours[x * 3 + 1] / w, colours[x * 3 + 2] / w);
                    sum[3] = 1;
                    setPixel(drawing, x, y, (SbColor*)sum);
                    // The ring row is cleared for the row that wraps onto it, n * 2 + 6 rows
                    // later.
                    colours[x * 3] = colours[x * 3 + 1] = colours[x * 3 + 2] = weights[x] = 0;
                }
            }
            return last + 1;
        }
        
        /// <summary>
        /// Where sample i of n lies along one axis of its pixel, from 0 to just short of 1: in the
        /// middle of cell i (uniform, 0), anywhere in cell i (jittered, 1) or anywhere in the pixel
        /// (random, 2).
        /// </summary>
        public static float samplePosition(int pattern, 
            int i, int n) {
            // With n 4 and i 1, the uniform pattern gives 1.5 / 4 = 0.375, and the jittered one
            // anywhere from 0.25 to just under 0.5.
            return (pattern == 0) ? (i + 0.5F) / n : (pattern == 1) ? (i + randFraction()) / n : randFraction();
        }
        
        /// <summary>
        /// Writes the colour, clamped into 0 to 1, into the pixel of drawing.
        /// </summary>
        public static unsafe void setPixel(System.Drawing.Bitmap drawing, 
            int x, int y, SbColor* color) {
            int* c = stackalloc int[3];
            for (int k = 0; k < 3; k++)
                c[k] = (int)(Math.Max(0, Math.Min(1, *SbVec3f_index((SbVec3f*)color, k))) * 255 + 0.5F);
            drawing.SetPixel(x, y, System.Drawing.Color.FromArgb(c[0], c[1], c[2]));
        }
        
        /// <summary>
        /// Reads the Inventor file into a new scene and camera. Returns 0 when it did, 1 when the file
        /// cannot be opened, 2 when it cannot be read as a scene and 3 when it holds no
        /// PerspectiveCamera; then scene, camera and focal are left as they were.
        /// </summary>
        public static unsafe int readScene(sbyte* file, 
            Scene** scene, Camera** camera, float* focal) {
            SoInput input;
            SoType type;
            // SoDB_init runs before any other Inventor call in this method.
            SoDB_init();
            SoInput_construct(&input);
            // The input is destroyed on both paths: right after a failed open, and right after a
            // successful read.
            if (SoInput_openFile(&input, file, 0) == 0) {
                SoInput_destruct(&input);
                return 1;
            }
            SoSeparator* root = SoDB_readAll(&input);
            SoInput_destruct(&input);
            if (root == null)
                return 2;
            // The root gets a reference so that it stays alive through both actions applied to it
            // below.
            SoBase_ref((SoBase*)root);
            // The camera's node: position @8, orientation @32, height angle @60, focal distance @76.
            SoSearchAction search;
            SoSearchAction_construct(&search);
            // The search is for the PerspectiveCamera type with interest 0, and the single path it
            // yields has the camera node as its tail.
            SoSearchAction_setType(&search, *SoPerspectiveCamera_getClassTypeId(&type), 1);
            SoSearchAction_setInterest(&search, 0);
            SoAction_apply((SoAction*)&search, (SoNode*)root);
            SoPath* path = SoSearchAction_getPath(&search);
            if (path == null) {
                SoSearchAction_destruct(&search);
                return 3;
            }
            byte* node = (byte*)SoPath_getTail(path);
            // Only the position, orientation, height angle and focal distance are filled here. The
            // resolution and render settings follow through Camera_setResolution and Camera_setup.
            Camera* c = (Camera*)@new((uint)sizeof(Camera));
            *((SbVec3f*)c) = *SoSFVec3f_getValue((SoSFVec3f*)(node + 8));
            *((SbRotation*)((nint)((byte*)c) + 12)) = *SoSFRotation_getValue((SoSFRotation*)(node + 32));
            *((float*)((nint)((byte*)c) + 28)) = SoSFFloat_getValue((SoSFFloat*)(node + 60));
            *((float*)((nint)((byte*)c) + 32)) = SoSFFloat_getValue((SoSFFloat*)(node + 76));
            // The camera's values were copied out of the node's fields before the search action is
            // destroyed.
            SoSearchAction_destruct(&search);
            Scene* s = Scene_construct((Scene*)@new((uint)sizeof(Scene)));
            SoCallbackAction callback;
            // The delegates are held in locals and passed to GC.KeepAlive after the traversal, so
            // they cannot be collected while the native action may still call them.
            SoCallbackActionCB shape = shapeCallback, light = lightCallback;
            SoCallbackAction_construct(&callback);
            // Each pre-callback gets the scene as its user data. shapeCallback and lightCallback
            // add to it as the traversal reaches shapes and lights, reading the state in force at
            // each node. The focal distance read from the camera is also handed back through
            // focal.
            SoCallbackAction_addPreCallback(&callback, *SoShape_getClassTypeId(&type), shape, s);
            SoCallbackAction_addPreCallback(&callback, *SoLight_getClassTypeId(&type), light, s);
            SoAction_apply((SoAction*)&callback, (SoNode*)root);
            SoCallbackAction_destruct(&callback);
            GC.KeepAlive(shape);
            GC.KeepAlive(light);
            *scene = s;
            *camera = c;
            *focal = *((float*)((nint)((byte*)c) + 32));
            return 0;
        }
        
        /// <summary>
        /// The callback for shapes: a Sphere node (radius @8) or a Cube node (width @8, height @24,
        /// depth @40) becomes an object of the scene passed as userData.
        /// </summary>
        public static unsafe int shapeCallback(void* userData, 
            SoCallbackAction* action, SoNode* node) {
            SoType type;
            Object3d* o;
            byte* fields = (byte*)node;
            // Sphere is tested before Cube; shapes of any other type are passed over and the
            // callback returns 0 for them too.
            if (SoBase_isOfType((SoBase*)node, *SoSphere_getClassTypeId(&type)) != 0) {
                o = (Object3d*)@new((uint)sizeof(Sphere));
                *((int*)o) = 1;
                *((float*)((nint)((byte*)o) + 208)) = SoSFFloat_getValue((SoSFFloat*)(fields + 8));
            }
            else if (SoBase_isOfType((SoBase*)node, *SoCube_getClassTypeId(&type)) != 0) {
                o = (Object3d*)@new((uint)sizeof(Cube));
                *((int*)o) = 2;
                // The three sizes lie 16 bytes apart in the node, at 8, 24 and 40. They go to 208,
                // 212 and 216 in the object as full sizes, and Cube_intersect halves them.
                for (int i = 0; i < 3; i++)
                    *((float*)((nint)((byte*)o) + 208 + i * 4)) = SoSFFloat_getValue((SoSFFloat*)(fields + 8 + i * 16));
            }
            else
                return 0;
            // The material, matrices and texture are read while the action still holds this
            // shape's state.
            Object3d_readState(o, action);
            Scene_addObject((Scene*)userData, o);
            return 0;
        }
        
        /// <summary>
        /// The callback for lights: a PointLight or DirectionalLight node that is on (on @8, intensity
        /// @24, color @40, location or direction @64) becomes a light of the scene passed as
        /// userData, moved by the model matrix.
        /// </summary>
        public static unsafe int lightCallback(void* userData, 
            SoCallbackAction* action, SoNode* node) {
            SoType type;
            byte* fields = (byte*)node;
            // kind is 1 for a point light, 2 for a directional light and 0 for any other light.
            // Lights of kind 0 are skipped, just like lights that are off.
            int kind = (SoBase_isOfType((SoBase*)node, *SoPointLight_getClassTypeId(&type)) != 0) ? 1 : (SoBase_isOfType((SoBase*)node, *SoDirectionalLight_getClassTypeId(&type)) != 0) ? 2 : 0;
            if (kind == 0 || SoSFBool_getValue((SoSFBool*)(fields + 8)) == 0)
                return 0;
            // Light layout: kind at 0, colour times intensity at 4, and location or direction at
            // 16.
            Light* l = (Light*)@new((uint)sizeof(Light));
            SbVec3f* v = (SbVec3f*)((nint)((byte*)l) + 16);
            *((int*)l) = kind;
            // The stored colour is the node colour scaled by its intensity; colour (1, 0.5, 0) at
            // intensity 0.8 gives (0.8, 0.4, 0).
            SbVec3f_scale((SbVec3f*)((nint)((byte*)l) + 4), SoSFFloat_getValue((SoSFFloat*)(fields + 24)), (SbVec3f*)SoSFColor_getValue((SoSFColor*)(fields + 40)));
            // A location is moved as a point. A direction is moved without the translation and
            // brought back to unit length, since scaling in the matrix would change its length.
            if (kind == 1)
                SbMatrix_multVecMatrix(SoCallbackAction_getModelMatrix(action), SoSFVec3f_getValue((SoSFVec3f*)(fields + 64)), v);
            else {
                SbMatrix_multDirMatrix(SoCallbackAction_getModelMatrix(action), SoSFVec3f_getValue((SoSFVec3f*)(fields + 64)), v);
                SbVec3f_normalize(v);
            }
            Scene_addLight((Scene*)userData, l);
            return 0;
        }
        
        [SpecialName()]
        public static unsafe Hit* Hit_construct(Hit* d) {
            // Hit layout: object index 0, world point 4, normal 16, t 28, face 32 and object-space
            // point 36. As in Ray_construct, the vector constructors leave these fields as they
            // were, and Scene_intersect sets the index before anything reads the hit.
            SbVec3f_construct((SbVec3f*)((nint)((byte*)d) + 4));
            SbVec3f_construct((SbVec3f*)((nint)((byte*)d) + 16));
            Hit* __retval = d;
            return (__retval);
        }
        
        public static unsafe int WinMain(HINSTANCE__* hInstance, 
            HINSTANCE__* hPrevInstance, 
            sbyte* lpCmdLine, 
            int nCmdShow) {
            // Mono refuses to set the apartment of a running thread; Main's [STAThread] has set it.
            if (System.Threading.Thread.CurrentThread.GetApartmentState() != System.Threading.ApartmentState.STA)
            System.Threading.Thread.CurrentThread.ApartmentState = System.Threading.ApartmentState.STA;
            // Runs the form's message loop and returns 0 once it ends. The four parameters are not
            // read.
            System.Windows.Forms.Application.@Run((System.Windows.Forms.Form)new WinRay.Form1());
            int __retval = 0;
            return (__retval);
        }
        
        /// <summary>
        /// Starts the program on a single-threaded apartment thread, as Windows Forms needs.
        /// </summary>
        [STAThread]
        public static unsafe void Main() {
            // Passes no handles and no command line; WinMain does not use them.
            WinMain(null, null, null, 1);
        }
        
        /// <summary>
        /// The length is the int at offset 20. The text starts at offset 4: inline when the
        /// capacity at offset 24 is 15 or less, otherwise through a pointer stored there.
        /// </summary>
        public static unsafe uint std_basic_string_size(std.basic_string* d) {
            uint __retval = (uint)(*((int*)((nint)((byte*)d) + 20)));
            return (__retval);
        }
        
        /// <summary>
        /// The largest size value, standing for "to the end" (npos) in
        /// std_basic_string_DebugHeap_assign and std_basic_string_assign.
        /// </summary>
        public static readonly uint std_basic_string_DebugHeap_npos = uint.MaxValue;
        public static readonly uint std_basic_string_npos = uint.MaxValue;
        
        /// <summary>
        /// Copies the whole of _Right into d.
        /// </summary>
        public static unsafe std.basic_string_DebugHeap* std_basic_string_DebugHeap_assign(std.basic_string_DebugHeap* d, 
            std.basic_string_DebugHeap* _Right) {
            return std_basic_string_DebugHeap_assign(d, _Right, 0u, std_basic_string_DebugHeap_npos);
        }
        
        /// <summary>
        /// Tidy with _Built true and a new size of 0 frees a separate buffer and leaves an empty
        /// inline string.
        /// </summary>
        public static unsafe void std_basic_string_DebugHeap_destruct(std.basic_string_DebugHeap* d) {
            std_basic_string_DebugHeap_Tidy(d, true, 0);
        }
        
        [SpecialName()]
        public static unsafe std._DebugHeapAllocator* std_DebugHeapAllocator_construct(std._DebugHeapAllocator* d, 
            std._DebugHeapAllocator* e) {
            // std_allocator_construct returns d unchanged, so nothing is copied from e.
            std_allocator_construct((std.allocator*)d, (std.allocator*)e);
            std._DebugHeapAllocator* __retval = d;
            return (__retval);
        }
        
        public static unsafe std.basic_string* std_basic_string_assign(std.basic_string* d, 
            std.basic_string* _Right, 
            uint _Roff, 
            uint _Count) {
            // An offset past the end is reported through std_String_base_Xran.
            if (std_basic_string_size(_Right) < _Roff)
                std_String_base_Xran((std._String_base*)d);
            uint _N = 0u;
            // _N is what remains after _Roff, cut down to _Count; 'abcdef' with _Roff 1 and _Count
            // 3 gives 3.
            _N = (uint)(std_basic_string_size(_Right) - _Roff);
            if (_Count < _N)
                _N = _Count;
            // Assigning a string to itself is done in place: the tail from _Roff + _N is erased
            // first, then the head before _Roff. Erasing the head first would shift the
            // characters, leaving _Roff + _N pointing at the wrong place. For 'abcdef', _Roff 1
            // and _N 3, the steps give 'abcd' and then 'bcd'.
            if (((nint)d) == ((nint)_Right)) {
                std_basic_string_erase(d, ((uint)(_Roff + _N)), std_basic_string_npos);
                std_basic_string_erase(d, 0, _Roff);
            }
            else if (std_basic_string_Grow(d, _N, false)) {
                // Grow makes room for _N characters. For _N of 0 it empties the string and returns
                // false, so no copy happens then.
                std_char_traits_copy((sbyte*)std_basic_string_Myptr(d), 
                    ((sbyte*)(((nint)((byte*)std_basic_string_c_str(_Right))) + _Roff)), 
                    _N);
                std_basic_string_Eos(d, _N);
            }
            std.basic_string* __retval = d;
            return (__retval);
        }
        
        public static unsafe void std_basic_string_Tidy(std.basic_string* d, 
            [MarshalAs(UnmanagedType.U1)]
            bool _Built, 
            uint _Newsize) {
            // With _Built false, only the capacity is reset to 15 and the end marked at _Newsize.
            if (_Built == false) {
            }
            else if (15u < ((uint)(*((int*)((nint)((byte*)d) + 24))))) {
                // With a separate buffer, the first _Newsize characters move into the inline area
                // before the buffer is released with its size, capacity + 1. _Newsize must be 15
                // or less to fit there.
                sbyte* _Ptr = default(sbyte*);
                _Ptr = (sbyte*)(*((nint*)((nint)((byte*)d) + 4)));
                if (0u < _Newsize)
                    std_char_traits_copy((sbyte*)(&(*((sbyte*)((nint)((byte*)d) + 4)))), 
                        _Ptr, 
                        _Newsize);
                std_allocator_deallocate((std.allocator*)d, _Ptr, (uint)(((uint)(*((int*)((nint)((byte*)d) + 24)))) + 1u));
            }
            *((int*)((nint)((byte*)d) + 24)) = 15;
            std_basic_string_Eos(d, _Newsize);
        }
        
        public static unsafe sbyte* std_basic_string_c_str(std.basic_string* d) {
            sbyte* __retval;
            // A capacity above 15 means the text lives in a separate buffer whose pointer is
            // stored at offset 4. Otherwise the 16 bytes from offset 4 hold it inline.
            if (15u < ((uint)(*((int*)((nint)((byte*)d) + 24)))))
                __retval = (sbyte*)(*((nint*)((nint)((byte*)d) + 4)));
            else
                __retval = (sbyte*)((nint)((byte*)d) + 4);
            return (__retval);
        }
        
        [SpecialName()]
        public static unsafe std._String_val* std_String_val_construct(std._String_val* d, 
            std.allocator* _Al) {
            std_allocator_construct((std.allocator*)d, _Al);
            std._String_val* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// Returns d; the allocator has no state to copy.
        /// </summary>
        [SpecialName()]
        public static unsafe std.allocator* std_allocator_construct(std.allocator* d, 
            std.allocator* __unnamed000) {
            std.allocator* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// Same substring assignment as std_basic_string_assign, for the std.basic_string_DebugHeap
        /// layout.
        /// </summary>
        public static unsafe std.basic_string_DebugHeap* std_basic_string_DebugHeap_assign(std.basic_string_DebugHeap* d, 
            std.basic_string_DebugHeap* _Right, 
            uint _Roff, 
            uint _Count) {
            if (std_basic_string_DebugHeap_size(_Right) < _Roff)
                std_String_base_Xran((std._String_base*)d);
            uint _N = 0u;
            _N = (uint)(std_basic_string_DebugHeap_size(_Right) - _Roff);
            if (_Count < _N)
                _N = _Count;
            // Erases the tail first and then the head, for the same reason as in
            // std_basic_string_assign.
            if (((nint)d) == ((nint)_Right)) {
                std_basic_string_DebugHeap_erase(d, ((uint)(_Roff + _N)), std_basic_string_DebugHeap_npos);
                std_basic_string_DebugHeap_erase(d, 0, _Roff);
            }
            else if (std_basic_string_DebugHeap_Grow(d, _N, false)) {
                std_char_traits_copy((sbyte*)std_basic_string_DebugHeap_Myptr(d), 
                    ((sbyte*)(((nint)((byte*)std_basic_string_DebugHeap_c_str(_Right))) + _Roff)), 
                    _N);
                std_basic_string_DebugHeap_Eos(d, _N);
            }
            std.basic_string_DebugHeap* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// Same as std_basic_string_Tidy but releases through std_DebugHeapAllocator_deallocate.
        /// _Newsize should stay at 15 or below so the copy fits the inline area.
        /// </summary>
        public static unsafe void std_basic_string_DebugHeap_Tidy(std.basic_string_DebugHeap* d, 
            [MarshalAs(UnmanagedType.U1)]
            bool _Built, 
            uint _Newsize) {
            if (_Built == false) {
            }
            else if (15u < ((uint)(*((int*)((nint)((byte*)d) + 24))))) {
                sbyte* _Ptr = default(sbyte*);
                _Ptr = (sbyte*)(*((nint*)((nint)((byte*)d) + 4)));
                if (0u < _Newsize)
                    std_char_traits_copy((sbyte*)(&(*((sbyte*)((nint)((byte*)d) + 4)))), 
                        _Ptr, 
                        _Newsize);
                std_DebugHeapAllocator_deallocate((std._DebugHeapAllocator*)d, 
                    _Ptr, 
                    (uint)(((uint)(*((int*)((nint)((byte*)d) + 24)))) + 1u));
            }
            *((int*)((nint)((byte*)d) + 24)) = 15;
            std_basic_string_DebugHeap_Eos(d, _Newsize);
        }
        
        /// <summary>
        /// Uses the same inline-or-separate-buffer rule, for the std.basic_string_DebugHeap layout.
        /// </summary>
        public static unsafe sbyte* std_basic_string_DebugHeap_c_str(std.basic_string_DebugHeap* d) {
            sbyte* __retval;
            if (15u < ((uint)(*((int*)((nint)((byte*)d) + 24)))))
                __retval = (sbyte*)(*((nint*)((nint)((byte*)d) + 4)));
            else
                __retval = (sbyte*)((nint)((byte*)d) + 4);
            return (__retval);
        }
        
        [SpecialName()]
        public static unsafe std._String_val_DebugHeap* std_String_val_DebugHeap_construct(std._String_val_DebugHeap* d, 
            std._DebugHeapAllocator* _Al) {
            std_DebugHeapAllocator_construct((std._DebugHeapAllocator*)d, _Al);
            std._String_val_DebugHeap* __retval = d;
            return (__retval);
        }
        
        public static unsafe std.basic_string* std_basic_string_erase(std.basic_string* d, 
            uint _Off, 
            uint _Count) {
            // An offset past the size is reported through std_String_base_Xran.
            if (((uint)(*((int*)((nint)((byte*)d) + 20))))<_Off)
                std_String_base_Xran((std._String_base*)d);
            // _Count is cut to what lies after _Off; size 10, _Off 7 and npos give 3.
            if (((uint)((int)((uint)(*((int*)((nint)((byte*)d) + 20)))) - (int)(_Off)))<_Count)
                _Count = (uint)(((uint)(*((int*)((nint)((byte*)d) + 20)))) - _Off);
            if (0u < _Count) {
                // The characters after the erased part, size - _Off - _Count of them, move down
                // over it. In the example none move, and the size becomes 7.
                std_char_traits_move((sbyte*)(((nint)((byte*)std_basic_string_Myptr(d))) + _Off), 
                    (sbyte*)(((nint)((byte*)std_basic_string_Myptr(d))) + _Off + _Count), 
                    (uint)(((uint)((int)((uint)(*((int*)((nint)((byte*)d) + 20)))) - (int)(_Off))) - _Count));
                uint _Newsize = 0u;
                _Newsize = (uint)(((uint)(*((int*)((nint)((byte*)d) + 20)))) - _Count);
                std_basic_string_Eos(d, _Newsize);
            }
            std.basic_string* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// Sets the size at offset 20 and ends the text there.
        /// </summary>
        public static unsafe void std_basic_string_Eos(std.basic_string* d, 
            uint _Newsize) {
            *((int*)((nint)((byte*)d) + 20)) = (int)_Newsize;
            *((sbyte*)(((nint)((byte*)std_basic_string_Myptr(d))) + _Newsize)) = 0;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool std_basic_string_Grow(std.basic_string* d, 
            uint _Newsize, 
            [MarshalAs(UnmanagedType.U1)]
            bool _Trim) {
            // A size above max_size is reported through std_String_base_Xlen.
            if (std_basic_string_max_size(d) < _Newsize)
                std_String_base_Xlen((std._String_base*)d);
            // Too small a capacity means a new buffer that keeps the current characters. _Trim
            // with under 16 characters moves the text back inline, and a size of 0 empties the
            // string. The result says whether any characters are wanted.
            if (((uint)(*((int*)((nint)((byte*)d) + 24))))<_Newsize)
                std_basic_string_Copy(d, _Newsize, (uint)(((uint)(*((int*)((nint)((byte*)d) + 20))))));
            else if (_Trim && _Newsize < 16u) {
                uint _Copy = 0u;
                if (_Newsize < ((uint)(*((int*)((nint)((byte*)d) + 20)))))
                    _Copy = _Newsize;
                else
                    _Copy = (uint)(((uint)(*((int*)((nint)((byte*)d) + 20)))));
                std_basic_string_Tidy(d, true, _Copy);
            }
            else if (_Newsize == 0u)
                std_basic_string_Eos(d, 0u);
            return (0u < _Newsize);
        }
        
        /// <summary>
        /// Uses the same inline-or-separate-buffer rule as std_basic_string_c_str.
        /// </summary>
        public static unsafe sbyte* std_basic_string_Myptr(std.basic_string* d) {
            sbyte* __retval;
            if (15u < ((uint)(*((int*)((nint)((byte*)d) + 24)))))
                __retval = (sbyte*)(*((nint*)((nint)((byte*)d) + 4)));
            else
                __retval = (sbyte*)((nint)((byte*)d) + 4);
            return (__retval);
        }
        
        /// <summary>
        /// The size argument is not needed, since the block goes back through delete.
        /// </summary>
        public static unsafe void std_allocator_deallocate(std.allocator* d, 
            sbyte* _Ptr, 
            uint __unnamed001) {
            delete((void*)_Ptr);
        }
        
        /// <summary>
        /// Same erase as std_basic_string_erase, for the std.basic_string_DebugHeap layout.
        /// </summary>
        public static unsafe std.basic_string_DebugHeap* std_basic_string_DebugHeap_erase(std.basic_string_DebugHeap* d, 
            uint _Off, 
            uint _Count) {
            if (((uint)(*((int*)((nint)((byte*)d) + 20))))<_Off)
                std_String_base_Xran((std._String_base*)d);
            if (((uint)((int)((uint)(*((int*)((nint)((byte*)d) + 20)))) - (int)(_Off)))<_Count)
                _Count = (uint)(((uint)(*((int*)((nint)((byte*)d) + 20)))) - _Off);
            if (0u < _Count) {
                std_char_traits_move((sbyte*)(((nint)((byte*)std_basic_string_DebugHeap_Myptr(d))) + _Off), 
                    (sbyte*)(((nint)((byte*)std_basic_string_DebugHeap_Myptr(d))) + _Off + _Count), 
                    (uint)(((uint)((int)((uint)(*((int*)((nint)((byte*)d) + 20)))) - (int)(_Off))) - _Count));
                uint _Newsize = 0u;
                _Newsize = (uint)(((uint)(*((int*)((nint)((byte*)d) + 20)))) - _Count);
                std_basic_string_DebugHeap_Eos(d, _Newsize);
            }
            std.basic_string_DebugHeap* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// The size is read from offset 20, the same place as in std_basic_string_size.
        /// </summary>
        public static unsafe uint std_basic_string_DebugHeap_size(std.basic_string_DebugHeap* d) {
            uint __retval = (uint)(*((int*)((nint)((byte*)d) + 20)));
            return (__retval);
        }
        
        /// <summary>
        /// Same as std_basic_string_Eos, for the std.basic_string_DebugHeap layout.
        /// </summary>
        public static unsafe void std_basic_string_DebugHeap_Eos(std.basic_string_DebugHeap* d, 
            uint _Newsize) {
            *((int*)((nint)((byte*)d) + 20)) = (int)_Newsize;
            *((sbyte*)(((nint)((byte*)std_basic_string_DebugHeap_Myptr(d))) + _Newsize)) = 0;
        }
        
        /// <summary>
        /// Same as std_basic_string_Grow, for the std.basic_string_DebugHeap layout.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool std_basic_string_DebugHeap_Grow(std.basic_string_DebugHeap* d, 
            uint _Newsize, 
            [MarshalAs(UnmanagedType.U1)]
            bool _Trim) {
            if (std_basic_string_DebugHeap_max_size(d) < _Newsize)
                std_String_base_Xlen((std._String_base*)d);
            if (((uint)(*((int*)((nint)((byte*)d) + 24))))<_Newsize)
                std_basic_string_DebugHeap_Copy(d, _Newsize, (uint)(((uint)(*((int*)((nint)((byte*)d) + 20))))));
            else if (_Trim && _Newsize < 16u) {
                uint _Copy = 0u;
                if (_Newsize < ((uint)(*((int*)((nint)((byte*)d) + 20)))))
                    _Copy = _Newsize;
                else
                    _Copy = (uint)(((uint)(*((int*)((nint)((byte*)d) + 20)))));
                std_basic_string_DebugHeap_Tidy(d, true, _Copy);
            }
            else if (_Newsize == 0u)
                std_basic_string_DebugHeap_Eos(d, 0u);
            return (0u < _Newsize);
        }
        
        /// <summary>
        /// Uses the same inline-or-separate-buffer rule, for the std.basic_string_DebugHeap layout.
        /// </summary>
        public static unsafe sbyte* std_basic_string_DebugHeap_Myptr(std.basic_string_DebugHeap* d) {
            sbyte* __retval;
            if (15u < ((uint)(*((int*)((nint)((byte*)d) + 24)))))
                __retval = (sbyte*)(*((nint*)((nint)((byte*)d) + 4)));
            else
                __retval = (sbyte*)((nint)((byte*)d) + 4);
            return (__retval);
        }

        public static unsafe void std_DebugHeapAllocator_deallocate(std._DebugHeapAllocator* d, 
            sbyte* _Ptr, 
            uint __unnamed001) {
            // Released with free through std_DebugHeapDelete, which skips null pointers.
            std_DebugHeapDelete((void*)_Ptr);
        }
        
        /// <summary>
        /// The size limit is one below std_allocator_max_size's value, which leaves room for the
        /// terminator. A value of 0 or 1 still yields 1.
        /// </summary>
        public static unsafe uint std_basic_string_max_size(std.basic_string* d) {
            uint _Size = (uint)(std_allocator_max_size((std.allocator*)d));
            uint __retval = (uint)((_Size <= 1u) ? 1u : (_Size - 1u));
            return (__retval);
        }
        
        /// <summary>
        /// Grows the buffer to hold _Newsize characters (the capacity rounded up to 15 mod 16),
        /// keeping the first _Oldlen of them.
        /// </summary>
        public static unsafe void std_basic_string_Copy(std.basic_string* d, 
            uint _Newsize, 
            uint _Oldlen) {
            // _Newsize | 15 rounds the capacity up to 15 mod 16: 20 and 16 give 31, and 32 gives
            // 47. One more byte holds the terminator.
            uint _Newres = (uint)(_Newsize | 15u);
            sbyte* _Ptr = (sbyte*)std_allocator_allocate((std.allocator*)d, (uint)(_Newres + 1u));
            if (0u < _Oldlen)
                std_char_traits_copy(_Ptr, (sbyte*)std_basic_string_Myptr(d), _Oldlen);
            // Tidy must run before the new pointer is stored, because it releases whatever buffer
            // offset 4 still names and resets the capacity to 15. The new pointer and capacity
            // then replace those values.
            std_basic_string_Tidy(d, true, 0u);
            *((nint*)((nint)((byte*)d) + 4)) = (nint)_Ptr;
            *((int*)((nint)((byte*)d) + 24)) = (int)_Newres;
            std_basic_string_Eos(d, _Oldlen);
        }
        
        /// <summary>
        /// Same as std_basic_string_Copy, for the std.basic_string_DebugHeap layout.
        /// </summary>
        public static unsafe void std_basic_string_DebugHeap_Copy(std.basic_string_DebugHeap* d, 
            uint _Newsize, 
            uint _Oldlen) {
            uint _Newres = (uint)(_Newsize | 15u);
            sbyte* _Ptr = (sbyte*)std_allocator_allocate((std.allocator*)d, (uint)(_Newres + 1u));
            if (0u < _Oldlen)
                std_char_traits_copy(_Ptr, (sbyte*)std_basic_string_DebugHeap_Myptr(d), _Oldlen);
            std_basic_string_DebugHeap_Tidy(d, true, 0u);
            *((nint*)((nint)((byte*)d) + 4)) = (nint)_Ptr;
            *((int*)((nint)((byte*)d) + 24)) = (int)_Newres;
            std_basic_string_DebugHeap_Eos(d, _Oldlen);
        }
        
        public static unsafe uint std_basic_string_DebugHeap_max_size(std.basic_string_DebugHeap* d) {
            uint _Size = (uint)(std_allocator_max_size((std.allocator*)d));
            uint __retval = (uint)((_Size <= 1u) ? 1u : (_Size - 1u));
            return (__retval);
        }
        
        public static unsafe sbyte* std_allocator_allocate(std.allocator* d, 
            uint _Count) {
            sbyte* __retval = (sbyte*)std_Allocate(_Count, (sbyte*)0);
            return (__retval);
        }
        
        /// <summary>
        /// The largest uint, so std_basic_string_max_size is one below it.
        /// </summary>
        public static unsafe uint std_allocator_max_size(std.allocator* d) {
            uint __n = uint.MaxValue;
            uint __retval = (uint)(((0u < __n) ? __n : 1u));
            return (__retval);
        }
        
        public static float std_Pow_int(float _X, int _Y) {
            // Square and multiply on the magnitude of _Y: each set bit multiplies _Z by the
            // current square of _X. For 2 and 5 (binary 101), _Z becomes 2, _X goes to 4 and then
            // 16, and _Z ends at 32. A negative _Y returns the reciprocal, so 2 and -2 give 0.25;
            // _Y = 0 returns 1 at once.
            uint _N = (uint)((0 <= _Y) ? _Y : -_Y);
            float _Z = (float)(1.0F);
            for (;;) {
                if ((_N & 1u) != 0)
                    _Z = (float)((_Z * _X));
                _N = (uint)((_N) >> 1);
                if (_N == 0)
                    return (float)(((_Y < 0) ? (1.0F / _Z) : _Z));
                _X = (float)((_X * _X));
            }
        }
        
        public static unsafe void std_DebugHeapDelete(void* _Ptr) {
            // Null is skipped before free is called.
            if (((nint)_Ptr) != ((nint)0))
                free(_Ptr);
        }
        
        public static unsafe sbyte* std_Allocate(uint _Count, 
            sbyte* __unnamed001) {
            sbyte* __retval = (sbyte*)@new(_Count);
            return (__retval);
        }
    // End wrappers
    } // End module
} // End namespace
