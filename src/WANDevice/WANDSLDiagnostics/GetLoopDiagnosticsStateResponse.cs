/*
 * Holds the DSL loop diagnostics state string returned by a gateway query in one disposable
 * object. Callers set and read NewLoopDiagnosticsState freely, and disposal runs an empty Cleanup,
 * so it frees nothing and leaves the value readable.
 */
#pragma warning disable 1591

namespace FENLENOR.WANDevice.WANDSLDiagnostics {
    using System;
    
    
    public sealed class GetLoopDiagnosticsStateResponse : IDisposable {
        /// <summary>
        /// Null until the setter runs, because the DefaultValue attribute on the property is
        /// metadata and does not assign it.
        /// </summary>
        private string newLoopDiagnosticsState;
        
        public GetLoopDiagnosticsStateResponse() {
        }
        
        private void Cleanup() {
        }
        
        [System.ComponentModel.Category("WANDSLDiagnostics")]
        [System.ComponentModel.DefaultValue("")]
        public string NewLoopDiagnosticsState {
            get {
                return this.newLoopDiagnosticsState;
            }
            set {
                this.newLoopDiagnosticsState = value;
            }
        }
        
        protected void Dispose(bool disposing) {
            if (disposing) {
                this.Cleanup();
            }
        }
        
        public void Dispose() {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
