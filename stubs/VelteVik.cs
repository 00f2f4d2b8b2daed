// Stand-in for the VelteVik type library's interop assembly, which is made from the PCQNG
// ActiveX control on Windows and cannot be had here: only the members the wrapper calls.
namespace VelteVik {
    public interface IPCQNG {
        int RandInt32 { get; }
        double RandUniform { get; }
        double RandNormal { get; }
        object get_RandBytes(int length);
        void Reset();
        void Clear();
        void SetMode(float mode);
        float GetMode();
        void Close();
        void Open();
    }
    public interface _IPCQNGEvents {
    }
}
