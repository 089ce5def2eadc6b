// Stand-in declarations for the Windows, DirectX and C++ hook types that 002_part names. The real
// ones live in native headers (windows.h, d3d9.h, d3dx9.h, the C++ runtime and the hook's own
// headers); 002_part only ever uses them through pointers or as opaque values, so empty
// declarations are enough for it to build.

internal struct NativeThread { }
internal struct ID3DHookService { }
internal struct ID3DDeviceHook { }
internal struct HINSTANCE__ { }
internal struct HWND__ { }
internal struct tagRECT { }
internal struct tagPALETTEENTRY { }
internal struct IDirect3DDevice9 { }
internal struct IDirect3DTexture9 { }
internal struct ID3DXFont { }
internal struct _D3DXIMAGE_INFO { }
internal struct _s__ThrowInfo { }
internal struct _EXCEPTION_POINTERS { }
internal struct D3DXMATRIX { }
internal struct D3DXVECTOR2 { }
internal struct D3DXVECTOR3 { }
internal struct D3DXQUATERNION { }
internal enum _D3DFORMAT { }
internal enum _D3DPOOL { }

namespace d
{
    internal struct Progress { }
}

namespace @unmanaged
{
    internal struct NativeContext3 { }
}

namespace Scripting
{
    internal struct Vector3 { }
}
