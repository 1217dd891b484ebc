using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WinRay
{
	internal unsafe partial class Module
	{

        // Begin P/Invokes
        [System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SbPList* hv(SbPList* p0, 
			SbPList* p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void cc_string_set_string(
			cc_string* p0, cc_string* p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void cc_string_construct(cc_string* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void hw(std._Lockit* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe std._Lockit* hx(std._Lockit* p0, 
			int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void hy(SoInput* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void hz(SoInput* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void ia(SoBase* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoSeparator* ib(SoInput* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern void exit(int p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe int ic(SoInput* p0, sbyte* p1, 
			int p2);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void ie(sbyte* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoInput* ig(SoInput* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe uint strlen(sbyte* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void ih(SoInput* p0, void* p1, 
			uint p2);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern int rand();
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoType* ii(SoType* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SbVec3f* cv(SbVec3f* p0, 
			float p1, float p2, float p3);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void ij(SbRotation* p0, 
			SbVec3f* p1, SbVec3f* p2);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoType* ik(SoType* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void il(SbRotation* p0, 
			SbVec3f* p1, float* p2);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoType* im(SoType* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoType* io(SoType* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void* @new(uint p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern void ip();
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void delete(void* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void iq(SbPList* p0, int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void ir(SoField* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void it(SoCallbackAction* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void iu(SoSearchAction* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoType* iv(SoType* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoPath* ix(SoSearchAction* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoType* iy(SoType* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoPath* iz(SoPathList* p0, 
			int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoNode* ja(SoPath* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoPathList* jb(
			SoSearchAction* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void jc(SoAction* p0, 
			SoNode* p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void jd(SoSearchAction* p0, 
			int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoType* je(SoType* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void jf(SoSearchAction* p0, SoType p1, 
			int p2);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoSearchAction* jg(
			SoSearchAction* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoCallbackAction* jh(
			SoCallbackAction* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SbPList* hv(SbPList* p0, 
			int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void ji(SbPList* p0, int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void jj(SbMatrix* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe float jk(SoState* p0, int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe float jl(SoState* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbColor* jm(SoState* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbColor* jn(SoState* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbColor* jo(SoState* p0, 
			int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbColor* jp(SoState* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoMaterial* jq(SoMaterial* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void jr(SoTransform* p0, 
			SbMatrix* p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoTransform* js(SoTransform* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbMatrix* jt(SoCallbackAction* p0);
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
		public static extern unsafe SoDrawStyle* jy(SoDrawStyle* p0);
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
		public static extern unsafe SoComplexity* kb(SoComplexity* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void kc(SoSFColor* p0, 
			SbColor* p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void kd(SoSFImage* p0, 
			SbVec2s* p1, int p2, byte* p3, int p4);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe byte* ke(SoCallbackAction* p0, 
			SbVec2s* p1, int* p2);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoTexture2* kf(SoTexture2* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe byte* kg(SoState* p0, 
			SbVec2s* p1, int* p2, int* p3, int* p4, int* p5, 
			SbColor* p6);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SbColor* kh(SbColor* p0, 
			float p1, float p2, float p3);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SbVec2s* ki(SbVec2s* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec2f* kj(
			SoTextureCoordinateElement* p0, int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void kk(SoMFVec2f* p0, 
			int p1, int p2, SbVec2f* p3);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoTextureCoordinate2* kl(
			SoTextureCoordinate2* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe int km(
			SoTextureCoordinateElement* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoTextureCoordinateElement* kn(
			SoState* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe int ko(SoState* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec3f* kp(SoNormalElement* p0, 
			int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoNormal* kq(SoNormal* p0);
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
		public static extern unsafe SoNormalElement* kt(SoState* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec4f* ku(
			SoCoordinateElement* p0, int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void kv(SoMFVec4f* p0, 
			int p1, int p2, SbVec4f* p3);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoCoordinate4* kw(
			SoCoordinate4* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec3f* kx(
			SoCoordinateElement* p0, int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe int ky(SoCoordinateElement* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void kz(SoMFVec3f* p0, 
			int p1, int p2, SbVec3f* p3);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SoCoordinate3* la(
			SoCoordinate3* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe int lb(SoCoordinateElement* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void lc(SoSFInt32* p0, 
			int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoType* ld(SoType* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoCoordinateElement* le(
			SoState* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoType* lf(SoType* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoLazyElement* lg(SoState* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoState* lh(SoAction* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SoType* li(SoType* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe int lj(SoBase* p0, SoType p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void lk(SoSFEnum* p0, int p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void ll(SoSFFloat* p0, 
			float p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void lm(SoSFUShort* p0, 
			ushort p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void ln(SoMFColor* p0, 
			SbColor* p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void lo(SoMFFloat* p0, 
			float p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SbMatrix* lp(SbMatrix* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SbColor* kh(SbColor* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void lq(SbMatrix* p0, 
			SbVec3f* p1, SbVec3f* p2);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void lr(SbMatrix* p0, 
			SbVec3f* p1, SbVec3f* p2);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe float ls(SbVec3f* p0, 
			SbVec3f* p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe float lt(SbVec3f* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe float lu(SbVec3f* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec3f* lv(SbVec3f* p0, 
			float p1, SbVec3f* p2);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern double sqrt(double p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec3f* lw(SbVec3f* p0, 
			SbVec3f* p1, SbVec3f* p2);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbMatrix* lx(SbMatrix* p0, 
			SbMatrix* p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbMatrix* ly(SbMatrix* p0, 
			SbMatrix* p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void lz(SbMatrix* p0, 
			SbVec3f* p1, SbRotation* p2, SbVec3f* p3);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec3f* ma(SbVec3f* p0, 
			float p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec3f* lv(SbVec3f* p0, 
			SbVec3f* p1, float p2);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SbColor* kh(SbColor* p0, 
			SbVec3f* p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		[SpecialName()]
		public static extern unsafe SbRotation* mb(SbRotation* p0, 
			SbVec3f* p1, SbVec3f* p2);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec3f* mc(SbVec3f* p0, 
			SbVec3f* p1, SbVec3f* p2);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern double fabs(double p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void md(SbPList* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbPList* me(SbPList* p0, 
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
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern double tan(double p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec3f* mh(SbVec3f* p0, 
			float p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec3f* mi(SbVec3f* p0, 
			SbVec3f* p1);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern double cos(double p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern double sin(double p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe SbVec3f* mj(SbVec3f* p0, 
			SbVec3f* p1, float p2);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern double acos(double p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern int clock();
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void mk(std._String_base* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void* memcpy(void* p0, void* p1, 
			uint p2);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void* memmove(void* p0, void* p1, 
			uint p2);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void ml(std._String_base* p0);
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
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern unsafe void free(void* p0);
		[System.Security.SuppressUnmanagedCodeSecurity()]
		[MethodImpl(MethodImplOptions.Unmanaged |
			MethodImplOptions.PreserveSig)]
		public static extern uint _WinMainCRTStartup();
        // End P/Invokes
        // Begin wrappers
        public static float acosf(float _X) {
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
        /// These float overloads go through double and round the result back to float.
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
        /// This delegates to hs, so exponent 0 yields 1 and a negative exponent yields the
        /// reciprocal.
        /// </summary>
        public static float pow(float _X, 
            int _Y) {
            float __retval = (float)hs((float)_X, (int)_Y);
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
        public static unsafe SbVec3f* cv(SbVec3f* d) {
            SbVec3f* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// Returns the address of component i, 4 bytes per float. Valid i are 0, 1 and 2, and the
        /// range is not checked.
        /// </summary>
        public static unsafe float* cw(SbVec3f* d, 
            int i) {
            float* __retval = (&(*((float*)((nint)((byte*)d) + i * 4))));
            return (__retval);
        }
        
        public static unsafe float* mm(SbVec3f* d, 
            int i) {
            float* __retval = (&(*((float*)((nint)((byte*)d) + i * 4))));
            return (__retval);
        }
        
        /// <summary>
        /// The element count is the int at offset 4 of the list.
        /// </summary>
        public static unsafe int cy(SbPList* d) {
            int __retval = (int)(*((int*)((nint)((byte*)d) + 4)));
            return (__retval);
        }
        
        /// <summary>
        /// Returns the address of slot index in the list. Asking for an index at or past the count
        /// first calls iq with index + 1, so reading past the end changes the list.
        /// </summary>
        public static unsafe void** cz(SbPList* d, 
            int index) {
            if (index >= cy(d))
                iq(d, index + 1);
            // Slots are read from the array pointer stored at offset 8, 4 bytes apart. This layout
            // assumes 32-bit pointers.
            void** __retval = (&(*((void**)(*((nint*)((nint)((byte*)d) + 8)) + index * 4))));
            return (__retval);
        }
        
        public static unsafe short da(SoType* d) {
            short __retval = (short)(*((short*)d));
            return (__retval);
        }
        
        /// <summary>
        /// All four list kinds are handed to hv as SbPList. This relies on them sharing that layout
        /// from offset 0.
        /// </summary>
        [SpecialName()]
        public static unsafe SoAuditorList* dc(SoAuditorList* d, 
            SoAuditorList* l) {
            hv((SbPList*)d, (SbPList*)l);
            SoAuditorList* __retval = d;
            return (__retval);
        }
        
        [SpecialName()]
        public static unsafe SoTypeList* dd(SoTypeList* d, 
            SoTypeList* l) {
            hv((SbPList*)d, (SbPList*)l);
            SoTypeList* __retval = d;
            return (__retval);
        }
        
        [SpecialName()]
        public static unsafe SoEngineOutputList* de(SoEngineOutputList* d, 
            SoEngineOutputList* l) {
            hv((SbPList*)d, (SbPList*)l);
            SoEngineOutputList* __retval = d;
            return (__retval);
        }
        
        [SpecialName()]
        public static unsafe SoFieldList* df(SoFieldList* d, 
            SoFieldList* l) {
            hv((SbPList*)d, (SbPList*)l);
            SoFieldList* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// The target has to be constructed before cc_string_set_string writes into it.
        /// </summary>
        [SpecialName()]
        public static unsafe SbString* dg(SbString* d, 
            SbString* s) {
            cc_string_construct((cc_string*)d);
            cc_string_set_string((cc_string*)d, (cc_string*)s);
            SbString* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// Calls ir only when both bits 128 and 32 of the flag word at offset 4 are set. Every
        /// getter below calls this before it reads the stored value.
        /// </summary>
        public static unsafe void dh(SoField* d) {
            if (((*((int*)((nint)((byte*)d) + 4))) & 160) == 160)
                ir((SoField*)d);
        }
        
        /// <summary>
        /// Returns the value read back from the field after setting it, not the argument passed in.
        /// </summary>
        public static unsafe int di(SoSFEnum* d, 
            int newvalue) {
            lk((SoSFEnum*)d, (int)newvalue);
            int __retval = (int)(*((int*)((nint)((byte*)d) + 12)));
            return (__retval);
        }
        
        /// <summary>
        /// A single-value field keeps its value at offset 12. This is why the getters and setters
        /// here all read from that offset.
        /// </summary>
        public static unsafe float dj(SoSFFloat* d) {
            dh((SoField*)d);
            float __retval = (float)(*((float*)((nint)((byte*)d) + 12)));
            return (__retval);
        }
        
        public static unsafe float dk(SoSFFloat* d, 
            float newvalue) {
            ll((SoSFFloat*)d, (float)newvalue);
            float __retval = (float)(*((float*)((nint)((byte*)d) + 12)));
            return (__retval);
        }
        
        public static unsafe ushort dl(SoSFUShort* d, 
            ushort newvalue) {
            lm((SoSFUShort*)d, (ushort)newvalue);
            ushort __retval = (ushort)(*((ushort*)((nint)((byte*)d) + 12)));
            return (__retval);
        }
        
        public static unsafe SbColor* dm(SoSFColor* d) {
            dh((SoField*)d);
            SbColor* __retval = (SbColor*)((nint)((byte*)d) + 12);
            return (__retval);
        }
        
        /// <summary>
        /// Color entries are 12 bytes apart, three floats each, in the array whose pointer is at
        /// offset 24. idx is not checked against the count.
        /// </summary>
        public static unsafe SbColor* dn(SoMFColor* d, 
            int idx) {
            dh((SoField*)d);
            SbColor* __retval = (&(*((SbColor*)(*((nint*)((nint)((byte*)d) + 24)) + idx * 12))));
            return (__retval);
        }
        
        /// <summary>
        /// Returns val itself rather than the field's stored copy.
        /// </summary>
        public static unsafe SbColor* dp(SoMFColor* d, 
            SbColor* val) {
            ln((SoMFColor*)d, (SbColor*)val);
            SbColor* __retval = (SbColor*)val;
            return (__retval);
        }
        
        public static unsafe float dr(SoMFFloat* d, 
            float val) {
            lo((SoMFFloat*)d, (float)val);
            float __retval = (float)val;
            return (__retval);
        }
        
        public static unsafe SbRotation* ds(SoSFRotation* d) {
            dh((SoField*)d);
            SbRotation* __retval = (SbRotation*)((nint)((byte*)d) + 12);
            return (__retval);
        }
        
        public static unsafe SbVec3f* dt(SoSFVec3f* d) {
            dh((SoField*)d);
            SbVec3f* __retval = (SbVec3f*)((nint)((byte*)d) + 12);
            return (__retval);
        }
        
        public static unsafe void du(sbyte* _Left, 
            sbyte* _Right) {
            *((sbyte*)_Left) = (sbyte)(*((sbyte*)_Right));
        }
        
        public static unsafe sbyte* dv(sbyte* _First1, 
            sbyte* _First2, 
            uint _Count) {
            sbyte* __retval = (sbyte*)memcpy((void*)_First1, (void*)_First2, (uint)_Count);
            return (__retval);
        }
        
        public static unsafe sbyte* dw(sbyte* _First1, 
            sbyte* _First2, 
            uint _Count) {
            sbyte* __retval = (sbyte*)memmove((void*)_First1, (void*)_First2, (uint)_Count);
            return (__retval);
        }
        
        [SpecialName()]
        public static unsafe std.a* dx(std.a* d, 
            std.a* __unnamed000) {
            std.a* __retval = d;
            return (__retval);
        }
        
        [SpecialName()]
        public static unsafe std._DebugHeapString* dy(std._DebugHeapString* d, 
            std._DebugHeapString* _Right) {
            gq((std.w*)d, (std.w*)_Right);
            std._DebugHeapString* __retval = d;
            return (__retval);
        }
        
        [SpecialName()]
        public static unsafe std._Timevec* dz(std._Timevec* d, 
            std._Timevec* _Right) {
            ea((std._Timevec*)d, (std._Timevec*)_Right);
            std._Timevec* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// Moves the int handle from _Right into d and zeroes the source, so only d holds it
        /// afterwards.
        /// </summary>
        public static unsafe std._Timevec* ea(std._Timevec* d, 
            std._Timevec* _Right) {
            *((int*)d) = (int)(*((int*)_Right));
            *((int*)_Right) = 0;
            std._Timevec* __retval = d;
            return (__retval);
        }
        
        [SpecialName()]
        public static unsafe std.locale* ec(std.locale* d, 
            std.locale* _Right) {
            *((int*)d) = (int)(*((int*)_Right));
            eb((int)(*((int*)d)));
            std.locale* __retval = d;
            return (__retval);
        }
        
        public static unsafe int ed(SoSFBool* d) {
            dh((SoField*)d);
            int __retval = (int)(*((int*)((nint)((byte*)d) + 12)));
            return (__retval);
        }
        
        public static unsafe int ee(SoSFInt32* d) {
            dh((SoField*)d);
            int __retval = (int)(*((int*)((nint)((byte*)d) + 12)));
            return (__retval);
        }
        
        /// <summary>
        /// Zeroes all ten ints, offsets 0 through 36. As a result eg reports false on a freshly
        /// built value.
        /// </summary>
        [SpecialName()]
        public static unsafe FENVIVIKObjectData* ef(FENVIVIKObjectData* d) {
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
        /// True only when the ints at offsets 0, 4, 8 and 32 are all nonzero. The other fields are
        /// not checked.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool eg(FENVIVIKObjectData* d) {
            bool __retval;
            if (((int)(*((int*)d))) == 0)
                __retval = false;
            else if (((int)(*((int*)((nint)((byte*)d) + 4)))) == 0)
                __retval = false;
            else if (((int)(*((int*)((nint)((byte*)d) + 8)))) == 0)
                __retval = false;
            else if (((int)(*((int*)((nint)((byte*)d) + 32)))) == 0)
                __retval = false;
            else
                __retval = true;
            return (__retval);
        }
        
        /// <summary>
        /// Maps rand() from [0, 32767] onto [-1, 1]. A result of 0 gives -1, 32767 gives 1, and
        /// 16383 gives about -0.00003. The multiply by 2 is done on ints before the float divide.
        /// </summary>
        public static float randFloat() {
            float __retval = (float)(((rand()) * 2 / 32767.0F - 1));
            return (__retval);
        }
        
        /// <summary>
        /// The shown single-argument cv returns its pointer unchanged, so neither vector is
        /// written.
        /// </summary>
        [SpecialName()]
        public static unsafe Ray* ej(Ray* d) {
            cv((SbVec3f*)d);
            cv((SbVec3f*)((nint)((byte*)d) + 12));
            Ray* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// The second vector, at offset 12, is returned here. el returns the one at offset 0.
        /// </summary>
        public static unsafe SbVec3f* ek(Ray* d) {
            SbVec3f* __retval = (SbVec3f*)((nint)((byte*)d) + 12);
            return (__retval);
        }
        
        public static unsafe SbVec3f* el(Ray* d) {
            SbVec3f* __retval = (SbVec3f*)d;
            return (__retval);
        }
        
        /// <summary>
        /// The origin at offset 0 and the direction at offset 12 are each transformed in place. The
        /// same pointer is passed as both input and output.
        /// </summary>
        public static unsafe void en(Ray* d, 
            SbMatrix* matr) {
            lq((SbMatrix*)matr, (SbVec3f*)d, (SbVec3f*)d);
            lr((SbMatrix*)matr, (SbVec3f*)((nint)((byte*)d) + 12), (SbVec3f*)((nint)((byte*)d) + 12));
        }
        
        /// <summary>
        /// Shininess is stored at offset 40 with no range check.
        /// </summary>
        public static unsafe void es(Object3d* d, 
            float shininess) {
            *((float*)((nint)((byte*)d) + 40)) = (float)((float)shininess);
        }
        
        /// <summary>
        /// Transparency is stored at offset 44 with no range check.
        /// </summary>
        public static unsafe void et(Object3d* d, 
            float transparency) {
            *((float*)((nint)((byte*)d) + 44)) = (float)((float)transparency);
        }
        
        /// <summary>
        /// Intersects the ray coordinate r, moving with direction component d, against the interval
        /// [x1, x2]. On return t1 is never greater than t2.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool fd(Cube* e, 
            float r, float d, float x1, float x2, float* t1, float* t2) {
            bool __retval;
            // A zero direction never reaches the planes. The test then depends only on whether r
            // already lies within [x1, x2] inclusive, and t1 and t2 are left untouched.
            if (d == 0) {
                if (r < x1)
                    __retval = false;
                else if (r > x2)
                    __retval = false;
                else
                    __retval = true;
            } // End of conditional section    
            else {
                // The entry and exit parameters are where r + t*d equals x1 and x2. With r = 0, d
                // = -2, x1 = -1 and x2 = 1 they come out as 0.5 and -0.5, so they get swapped.
                float __V0;
                *((float*)t1) = ((float)(__V0 = ((float)(x1 - r) / d)));
                *((float*)t2) = (float)((float)(((float)(x2 - r) / d)));
                if (__V0 > (*((float*)t2))) {
                    float __a0;
                    __a0 = *((float*)t1);
                    *((float*)t1) = (float)((*((float*)t2)));
                    *((float*)t2) = (float)(__a0);
                }
                // Whenever d is nonzero the result is true, even if both parameters are negative.
                // The caller compares t1 and t2 itself.
                __retval = true;
            }
            return (__retval);
        }
        
        public static unsafe void ff(Light* d, 
            SbVec3f* t, SbRotation* r, SbVec3f* s) {
        }
        
        public static unsafe float fh(Light* d, 
            Ray* r, float* tmin, float* trans) {
            float __retval = (float)0;
            return (__retval);
        }
        
        /// <summary>
        /// Adds the object to the list at offset 8, the same list that fl and fm walk.
        /// </summary>
        public static unsafe void fj(Scene* d, 
            Object3d* obj) {
            cx((SbPList*)((nint)((byte*)d) + 8), (void*)obj);
        }
        
        /// <summary>
        /// Adds the light to the list at offset 36, the same list counted by fp.
        /// </summary>
        public static unsafe void fk(Scene* d, 
            Light* light) {
            cx((SbPList*)((nint)((byte*)d) + 36), (void*)light);
        }
        
        /// <summary>
        /// Restarts the object walk. The cursor is the int at offset 0 and the object list sits at
        /// offset 8.
        /// </summary>
        public static unsafe Object3d** fl(Scene* d) {
            *((int*)d) = 0;
            Object3d** __retval = (Object3d**)cz((SbPList*)((nint)((byte*)d) + 8), 0);
            return (__retval);
        }
        
        /// <summary>
        /// Advances the cursor and then returns that slot. Because cz grows the list at the end,
        /// the caller has to bound the walk by the list count.
        /// </summary>
        public static unsafe Object3d** fm(Scene* d) {
            *((int*)d) = (int)(((int)(*((int*)d))) + 1);
            Object3d** __retval = (Object3d**)cz((SbPList*)((nint)((byte*)d) + 8), 
                (int)(*((int*)d)));
            return (__retval);
        }
        
        /// <summary>
        /// Restarts the light walk. The cursor is the int at offset 4 and the light list sits at
        /// offset 36.
        /// </summary>
        public static unsafe Light** fn(Scene* d) {
            *((int*)((nint)((byte*)d) + 4)) = 0;
            Light** __retval = (Light**)cz((SbPList*)((nint)((byte*)d) + 36), 0);
            return (__retval);
        }
        
        /// <summary>
        /// Works like fm but for lights. The same rule about staying under the count from fp
        /// applies.
        /// </summary>
        public static unsafe Light** fo(Scene* d) {
            *((int*)((nint)((byte*)d) + 4)) = (int)(((int)(*((int*)((nint)((byte*)d) + 4)))) + 1);
            Light** __retval = (Light**)cz((SbPList*)((nint)((byte*)d) + 36), 
                (int)(*((int*)((nint)((byte*)d) + 4))));
            return (__retval);
        }
        
        public static unsafe int fp(Scene* d) {
            int __retval = (int)(cy((SbPList*)((nint)((byte*)d) + 36)));
            return (__retval);
        }
        
        /// <summary>
        /// n at or past fp(d) grows the light list instead of failing.
        /// </summary>
        public static unsafe Light** fq(Scene* d, 
            int n) {
            Light** __retval = (Light**)cz((SbPList*)((nint)((byte*)d) + 36), n);
            return (__retval);
        }
        
        /// <summary>
        /// The resolution is stored at offset 92 unchanged.
        /// </summary>
        public static unsafe void fv(Camera* d, 
            int resolution) {
            *((int*)((nint)((byte*)d) + 92)) = (int)((int)resolution);
        }
        
        /// <summary>
        /// Returns three entries per wrapped position. With period 16, pos 17 wraps to 1 and yields
        /// 3.
        /// </summary>
        public static unsafe int fz(Camera* d, 
            int pos) {
            int __retval = (int)(((int)(ga((Camera*)d, (int)pos))) * 3);
            return (__retval);
        }
        
        /// <summary>
        /// Wraps pos into the range [0, n*2+6), where n is the int at offset 96. With n = 5 the
        /// period is 16, so 17 becomes 1 and -3 becomes 13. Each loop removes one period at a time,
        /// so positions far outside the range take many steps.
        /// </summary>
        public static unsafe int ga(Camera* d, 
            int pos) {
            while (pos >= ((int)(*((int*)((nint)((byte*)d) + 96)))) * 2 + 6)
                pos = (int)(pos - (((int)(*((int*)((nint)((byte*)d) + 96)))) * 2 + 6));
            while (pos < 0)
                pos = (int)(pos + (((int)(*((int*)((nint)((byte*)d) + 96)))) * 2 + 6));
            int __retval = (int)pos;
            return (__retval);
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool gd(Camera* d, 
            SbColor* color, SbColor* new_color, int sl, int p) {
            bool __retval = true;
            return (__retval);
        }
        
        /// <summary>
        /// The vectors start at offsets 4 and 16. The int at offset 0 is left as it is.
        /// </summary>
        [SpecialName()]
        public static unsafe Hit* gn(Hit* d) {
            cv((SbVec3f*)((nint)((byte*)d) + 4));
            cv((SbVec3f*)((nint)((byte*)d) + 16));
            Hit* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// Windows Forms needs a single-threaded apartment, so this is set before the main form is
        /// created. Run returns only after that form closes.
        /// </summary>
        public static unsafe int WinMain(HINSTANCE__* hInstance, 
            HINSTANCE__* hPrevInstance, 
            sbyte* lpCmdLine, 
            int nCmdShow) {
            System.Threading.Thread.CurrentThread.ApartmentState = System.Threading.ApartmentState.STA;
            System.Windows.Forms.Application.@Run((System.Windows.Forms.Form)new WinRay.Form1());
            int __retval = 0;
            return (__retval);
        }
        
        /// <summary>
        /// The size is read from offset 20 of the string.
        /// </summary>
        public static unsafe uint gp(std.b* d) {
            uint __retval = (uint)(*((int*)((nint)((byte*)d) + 20)));
            return (__retval);
        }
        
        public static unsafe void gr(std.w* d) {
            gz((std.w*)d, true, 0);
        }
        
        [SpecialName()]
        public static unsafe std.u* gs(std.u* d, 
            std.u* e) {
            gx((std.q*)d, (std.q*)e);
            std.u* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// Assigns _Count characters of _Right, starting at _Roff, to d. The count is cut to
        /// whatever remains after _Roff. With size 10, _Roff 2 and _Count 5, N is 5.
        /// </summary>
        public static unsafe std.b* gt(std.b* d, 
            std.b* _Right, 
            uint _Roff, 
            uint _Count) {
            if (gp(_Right) < _Roff)
                mk((std._String_base*)d);
            uint _N = 0u;
            _N = (uint)(gp(_Right) - _Roff);
            if (_Count < _N)
                _N = (uint)(_Count);
            // Assigning from itself is done in place. The tail after _Roff + _N is erased first,
            // then the leading _Roff characters. The reverse order would shift the offsets. Size
            // 10, _Roff 2, _N 3 keeps characters 2 to 4.
            if (((nint)d) == ((nint)_Right)) {
                hc((std.b*)d, ((uint)(_Roff + _N)), ao);
                hc((std.b*)d, 0, (uint)(_Roff));
            } // End of conditional section        
            else if (he((std.b*)d, _N, false)) {
                dv((sbyte*)mn(d), 
                    ((sbyte*)(((nint)((byte*)gv((std.b*)_Right))) + ((uint)_Roff))), 
                    (uint)(_N));
                hd((std.b*)d, _N);
            }
            std.b* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// Moves the text back into the inline area. The first _Newsize bytes have to be copied out
        /// of the separate buffer before it is released, because both share offset 4.
        /// </summary>
        public static unsafe void gu(std.b* d, 
            [MarshalAs(UnmanagedType.U1)]
            bool _Built, 
            uint _Newsize) {
            if (_Built == false) {
            }
            else if (15u < ((uint)(*((int*)((nint)((byte*)d) + 24))))) {
                sbyte* _Ptr = default(sbyte*);
                _Ptr = (sbyte*)(*((nint*)((nint)((byte*)d) + 4)));
                if (0u < _Newsize)
                    dv((sbyte*)(&(*((sbyte*)((nint)((byte*)d) + 4)))), 
                        (sbyte*)_Ptr, 
                        (uint)(_Newsize));
                // The separate buffer is released with the old capacity + 1 as its size, which
                // counts the terminator.
                hf((std.q*)d, (sbyte*)_Ptr, (uint)(((uint)(*((int*)((nint)((byte*)d) + 24)))) + 1u));
            } // End of conditional section		
            *((int*)((nint)((byte*)d) + 24)) = 15;
            hd((std.b*)d, _Newsize);
        }
        
        /// <summary>
        /// A capacity above 15 at offset 24 means the text lives in a separate buffer whose pointer
        /// is at offset 4. Otherwise it sits in the 16-byte inline area that starts at offset 4.
        /// </summary>
        public static unsafe sbyte* gv(std.b* d) {
            sbyte* __retval;
            if (15u < ((uint)(*((int*)((nint)((byte*)d) + 24)))))
                __retval = (sbyte*)(*((nint*)((nint)((byte*)d) + 4)));
            else
                __retval = (sbyte*)((nint)((byte*)d) + 4);
            return (__retval);
        }
        
        [SpecialName()]
        public static unsafe std.af* gw(std.af* d, 
            std.q* _Al) {
            gx((std.q*)d, (std.q*)_Al);
            std.af* __retval = d;
            return (__retval);
        }
        
        [SpecialName()]
        public static unsafe std.q* gx(std.q* d, 
            std.q* __unnamed000) {
            std.q* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// Same substring assignment as gt, for the std.w layout.
        /// </summary>
        public static unsafe std.w* gy(std.w* d, 
            std.w* _Right, 
            uint _Roff, 
            uint _Count) {
            if (hh(_Right) < _Roff)
                mk((std._String_base*)d);
            uint _N = 0u;
            _N = (uint)(hh(_Right) - _Roff);
            if (_Count < _N)
                _N = (uint)(_Count);
            // Erases the tail first and then the head, for the same reason as in gt.
            if (((nint)d) == ((nint)_Right)) {
                hg((std.w*)d, ((uint)(_Roff + _N)), an);
                hg((std.w*)d, 0, (uint)(_Roff));
            } // End of conditional section        
            else if (hj((std.w*)d, _N, false)) {
                dv((sbyte*)mo(d), 
                    ((sbyte*)(((nint)((byte*)ha((std.w*)_Right))) + ((uint)_Roff))), 
                    (uint)(_N));
                hi((std.w*)d, _N);
            }
            std.w* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// Same as gu but releases through hk. _Newsize should stay at 15 or below so the copy fits
        /// the inline area.
        /// </summary>
        public static unsafe void gz(std.w* d, 
            [MarshalAs(UnmanagedType.U1)]
            bool _Built, 
            uint _Newsize) {
            if (_Built == false) {
            }
            else if (15u < ((uint)(*((int*)((nint)((byte*)d) + 24))))) {
                sbyte* _Ptr = default(sbyte*);
                _Ptr = (sbyte*)(*((nint*)((nint)((byte*)d) + 4)));
                if (0u < _Newsize)
                    dv((sbyte*)(&(*((sbyte*)((nint)((byte*)d) + 4)))), 
                        (sbyte*)_Ptr, 
                        (uint)(_Newsize));
                hk((std.u*)d, 
                    (sbyte*)_Ptr, 
                    (uint)(((uint)(*((int*)((nint)((byte*)d) + 24)))) + 1u));
            } // End of conditional section		
            *((int*)((nint)((byte*)d) + 24)) = 15;
            hi((std.w*)d, _Newsize);
        }
        
        /// <summary>
        /// Uses the same inline-or-separate-buffer rule, for the std.w layout.
        /// </summary>
        public static unsafe sbyte* ha(std.w* d) {
            sbyte* __retval;
            if (15u < ((uint)(*((int*)((nint)((byte*)d) + 24)))))
                __retval = (sbyte*)(*((nint*)((nint)((byte*)d) + 4)));
            else
                __retval = (sbyte*)((nint)((byte*)d) + 4);
            return (__retval);
        }
        
        [SpecialName()]
        public static unsafe std.ag* hb(std.ag* d, 
            std.u* _Al) {
            gs((std.u*)d, (std.u*)_Al);
            std.ag* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// Removes _Count characters at _Off, with the count clamped to what is left. With size 10,
        /// _Off 2 and _Count 3, five bytes move from position 5 down to 2 and the size becomes 7.
        /// </summary>
        public static unsafe std.b* hc(std.b* d, 
            uint _Off, 
            uint _Count) {
            if (((uint)(*((int*)((nint)((byte*)d) + 20))))<_Off)
                mk((std._String_base*)d);
            if (((uint)((int)((uint)(*((int*)((nint)((byte*)d) + 20)))) - (int)((uint)(_Off))))<_Count)
                _Count = (uint)(((uint)(*((int*)((nint)((byte*)d) + 20)))) - _Off);
            if (0u < _Count) {
                // memmove is required because the source and destination ranges overlap.
                dw((sbyte*)(((nint)((byte*)mn(d))) + ((uint)_Off)), 
                    (sbyte*)(((nint)((byte*)mn(d))) + ((uint)_Off) + ((uint)_Count)), 
                    (uint)(((uint)((int)((uint)(*((int*)((nint)((byte*)d) + 20)))) - (int)((uint)(_Off)))) - _Count));
                uint _Newsize = 0u;
                _Newsize = (uint)(((uint)(*((int*)((nint)((byte*)d) + 20)))) - _Count);
                hd((std.b*)d, _Newsize);
            } // End of conditional section        
            std.b* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// Makes room for _Newsize characters and returns true only when _Newsize is above 0. If
        /// the capacity is too small, the string grows and keeps its current size. With _Trim set
        /// and _Newsize under 16, the string is shrunk to the inline form and keeps at most
        /// _Newsize characters.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool he(std.b* d, 
            uint _Newsize, 
            [MarshalAs(UnmanagedType.U1)]
            bool _Trim) {
            if (hl((std.b*)d) < _Newsize)
                ml((std._String_base*)d);
            if (((uint)(*((int*)((nint)((byte*)d) + 24))))<_Newsize)
                hm((std.b*)d, _Newsize, (uint)(((uint)(*((int*)((nint)((byte*)d) + 20))))));
            else if (_Trim && _Newsize < 16u) {
                uint _Copy = 0u;
                if (_Newsize < ((uint)(*((int*)((nint)((byte*)d) + 20)))))
                    _Copy = (uint)(_Newsize);
                else
                    _Copy = (uint)(((uint)(*((int*)((nint)((byte*)d) + 20)))));
                gu((std.b*)d, true, (uint)(_Copy));
            } // End of conditional section        
            else if (_Newsize == 0u)
                hd((std.b*)d, 0u);
            return (0u < _Newsize);
        }
        
        /// <summary>
        /// Uses the same inline-or-separate-buffer rule as gv.
        /// </summary>
        public static unsafe sbyte* mn(std.b* d) {
            sbyte* __retval;
            if (15u < ((uint)(*((int*)((nint)((byte*)d) + 24)))))
                __retval = (sbyte*)(*((nint*)((nint)((byte*)d) + 4)));
            else
                __retval = (sbyte*)((nint)((byte*)d) + 4);
            return (__retval);
        }
        
        public static unsafe void hf(std.q* d, 
            sbyte* _Ptr, 
            uint __unnamed001) {
            delete((void*)_Ptr);
        }
        
        /// <summary>
        /// Same erase as hc, for the std.w layout.
        /// </summary>
        public static unsafe std.w* hg(std.w* d, 
            uint _Off, 
            uint _Count) {
            if (((uint)(*((int*)((nint)((byte*)d) + 20))))<_Off)
                mk((std._String_base*)d);
            if (((uint)((int)((uint)(*((int*)((nint)((byte*)d) + 20)))) - (int)((uint)(_Off))))<_Count)
                _Count = (uint)(((uint)(*((int*)((nint)((byte*)d) + 20)))) - _Off);
            if (0u < _Count) {
                dw((sbyte*)(((nint)((byte*)mo(d))) + ((uint)_Off)), 
                    (sbyte*)(((nint)((byte*)mo(d))) + ((uint)_Off) + ((uint)_Count)), 
                    (uint)(((uint)((int)((uint)(*((int*)((nint)((byte*)d) + 20)))) - (int)((uint)(_Off)))) - _Count));
                uint _Newsize = 0u;
                _Newsize = (uint)(((uint)(*((int*)((nint)((byte*)d) + 20)))) - _Count);
                hi((std.w*)d, _Newsize);
            } // End of conditional section        
            std.w* __retval = d;
            return (__retval);
        }
        
        /// <summary>
        /// The size is read from offset 20, the same place as in gp.
        /// </summary>
        public static unsafe uint hh(std.w* d) {
            uint __retval = (uint)(*((int*)((nint)((byte*)d) + 20)));
            return (__retval);
        }
        
        /// <summary>
        /// Same as he, for the std.w layout.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool hj(std.w* d, 
            uint _Newsize, 
            [MarshalAs(UnmanagedType.U1)]
            bool _Trim) {
            if (hn((std.w*)d) < _Newsize)
                ml((std._String_base*)d);
            if (((uint)(*((int*)((nint)((byte*)d) + 24))))<_Newsize)
                ho((std.w*)d, _Newsize, (uint)(((uint)(*((int*)((nint)((byte*)d) + 20))))));
            else if (_Trim && _Newsize < 16u) {
                uint _Copy = 0u;
                if (_Newsize < ((uint)(*((int*)((nint)((byte*)d) + 20)))))
                    _Copy = (uint)(_Newsize);
                else
                    _Copy = (uint)(((uint)(*((int*)((nint)((byte*)d) + 20)))));
                gz((std.w*)d, true, (uint)(_Copy));
            } // End of conditional section        
            else if (_Newsize == 0u)
                hi((std.w*)d, 0u);
            return (0u < _Newsize);
        }
        
        /// <summary>
        /// Uses the same inline-or-separate-buffer rule, for the std.w layout.
        /// </summary>
        public static unsafe sbyte* mo(std.w* d) {
            sbyte* __retval;
            if (15u < ((uint)(*((int*)((nint)((byte*)d) + 24)))))
                __retval = (sbyte*)(*((nint*)((nint)((byte*)d) + 4)));
            else
                __retval = (sbyte*)((nint)((byte*)d) + 4);
            return (__retval);
        }

        public static unsafe void hk(std.u* d, 
            sbyte* _Ptr, 
            uint __unnamed001) {
            ht((void*)_Ptr);
        }
        
        /// <summary>
        /// The size limit is one below hq's value, which leaves room for the terminator. A value of
        /// 0 or 1 still yields 1.
        /// </summary>
        public static unsafe uint hl(std.b* d) {
            uint _Size = (uint)(hq((std.q*)d));
            uint __retval = (uint)((_Size <= 1u) ? 1u : (_Size - 1u));
            return (__retval);
        }
        
        public static unsafe uint hn(std.w* d) {
            uint _Size = (uint)(hq((std.q*)d));
            uint __retval = (uint)((_Size <= 1u) ? 1u : (_Size - 1u));
            return (__retval);
        }
        
        public static unsafe sbyte* hp(std.q* d, 
            uint _Count) {
            sbyte* __retval = (sbyte*)hu(_Count, (sbyte*)0);
            return (__retval);
        }
        
        /// <summary>
        /// __n is always uint.MaxValue, so this always returns uint.MaxValue.
        /// </summary>
        public static unsafe uint hq(std.q* d) {
            uint __n = uint.MaxValue;
            uint __retval = (uint)(((0u < __n) ? __n : 1u));
            return (__retval);
        }
        
        /// <summary>
        /// Raises _X to an integer power by repeated squaring, so it takes about log2(|_Y|) steps.
        /// For 2 to the 5th, _N is binary 101: Z becomes 2, X becomes 4, then 16, and Z becomes 32.
        /// _Y = 0 returns 1, and a negative _Y returns 1 divided by the positive power.
        /// </summary>
        public static float hs(float _X, int _Y) {
            // This works on the magnitude of _Y as an unsigned count. The sign is applied only
            // when the result is returned.
            uint _N = (uint)((0 <= _Y) ? _Y : -_Y);
            float _Z = (float)(1.0F);
            for (;;) {
                // A set low bit means the current square X (that is, _X to the power 2^k) is part
                // of the product.
                if ((_N & 1u) != 0)
                    _Z = (float)((_Z * _X));
                _N = (uint)((_N) >> 1);
                // The loop stops once no bits are left. A final squaring that would never be used
                // is skipped.
                if (_N == 0)
                    return (float)(((_Y < 0) ? (1.0F / _Z) : _Z));
                _X = (float)((_X * _X));
            }
        }
        
        /// <summary>
        /// A null pointer is skipped rather than passed to free.
        /// </summary>
        public static unsafe void ht(void* _Ptr) {
            if (((nint)_Ptr) != ((nint)0))
                free((void*)_Ptr);
        }
        
        public static unsafe sbyte* hu(uint _Count, 
            sbyte* __unnamed001) {
            sbyte* __retval = (sbyte*)@new(_Count);
            return (__retval);
        }
    // End wrappers
    } // End module
} // End namespace
