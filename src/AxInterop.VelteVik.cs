/*
 * Wraps a COM control, identified by a fixed class id, as a Windows Forms AxHost control so forms
 * can host it and call it through managed members. AxHost creates the COM object and then calls
 * AttachInterfaces, which stores it in the ocx field as VelteVik.IPCQNG. Each property and method
 * checks that field and then forwards the call unchanged. CreateSink and DetachSink connect and
 * disconnect an AxPCQNGEventMulticaster on the control's _IPCQNGEvents connection point, with the
 * cookie field kept between the two calls.
 */
namespace AxVelteVik {
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{59da5e62-69a4-4505-a9d0-caee53c49e07}")]
    public class AxPCQNG : System.Windows.Forms.AxHost {
        private VelteVik.IPCQNG ocx;
        private AxPCQNGEventMulticaster eventMulticaster;
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// The id passed to the base constructor matches the ClsidAttribute above, and AxHost uses
        /// it to create the COM object.
        /// </summary>
        public AxPCQNG() : 
                base("59da5e62-69a4-4505-a9d0-caee53c49e07") {
        }
        /// <summary>
        /// Hidden keeps the designer from writing this value into generated form code, because
        /// reading it needs a live COM object; DispId 7 is the dispatch id the control uses for
        /// this member.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual int RandInt32 {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RandInt32", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RandInt32;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual double RandUniform {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RandUniform", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RandUniform;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual double RandNormal {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RandNormal", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RandNormal;
            }
        }
        /// <summary>
        /// The result comes back as object, typed as whatever the COM object returns; length is
        /// passed through with no check on this side.
        /// </summary>
        public virtual object get_RandBytes(int length) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_RandBytes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_RandBytes(length);
        }
        public virtual void Reset() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Reset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Reset();
        }
        public virtual void Clear() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Clear", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Clear();
        }
        /// <summary>
        /// mode is forwarded as is, and GetMode returns whatever the COM object reports, so no
        /// range is enforced here.
        /// </summary>
        public virtual void SetMode(float mode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetMode(mode);
        }
        public virtual float GetMode() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMode();
        }
        public virtual void Close() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Close", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Close();
        }
        public virtual void Open() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Open", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Open();
        }
        /// <summary>
        /// The multicaster is built first because the cookie registers it as the sink; if either
        /// step throws, the error is absorbed and the control runs without event delivery.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxPCQNGEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(VelteVik._IPCQNGEvents));
            }
            catch (System.Exception ) {
            }
        }
        /// <summary>
        /// If CreateSink never set cookie, the Disconnect call fails inside the try and the error
        /// is absorbed.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        /// <summary>
        /// If GetOcx returns an object that does not implement IPCQNG, the cast throws and the
        /// error is absorbed; ocx then stays null, so every member throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((VelteVik.IPCQNG)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }
    /// <summary>
    /// Receives calls from the COM object through _IPCQNGEvents; the parent reference ties it to
    /// the hosting AxPCQNG.
    /// </summary>
    public class AxPCQNGEventMulticaster : VelteVik._IPCQNGEvents {
        private AxPCQNG parent;
        public AxPCQNGEventMulticaster(AxPCQNG parent) {
            this.parent = parent;
        }
    }
}
