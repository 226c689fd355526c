/*
 * Wraps the connection user name from one query in a public string field, inside a disposable
 * holder with an empty Cleanup.
 */
#pragma warning disable 1591

namespace FENLENOR.WANDevice.WANConnectionDevice.WANPPPConnection {
    using System;
    
    
    public sealed class GetUserNameResponse : IDisposable {
        /// <summary>
        /// Null until assigned, and callers set and read the field directly.
        /// </summary>
        [System.ComponentModel.Category("WANPPPConnection")]
        [System.ComponentModel.DefaultValue("")]
        public string NewUserName;
        
        public GetUserNameResponse() {
        }
        
        private void Cleanup() {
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
