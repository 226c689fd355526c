/*
 * Holds one flag from the router's WAN common interface answer saying whether internet access is
 * enabled, exposed as a read/write property; disposing only runs an empty helper.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FENLENOR.WANDevice.WANCommonInterfaceConfig {
    public sealed class GetEnabledForInternetResponse : IDisposable {
        
        private bool newEnabledForInternetField;

        public GetEnabledForInternetResponse() {
        }

        /// <summary>
        /// DefaultValue is designer metadata, not an initial value, so the backing field starts
        /// false until a caller assigns it.
        /// </summary>
        [DefaultValue("")]
        [Category("WANCommonInterfaceConfig")]
        public bool NewEnabledForInternet {
            get {
                return this.newEnabledForInternetField;
            }
            set {
                this.newEnabledForInternetField = value;
            }
        }

        private void InitializeComponent() {
        }

        protected void Dispose(bool disposing) {
            if (disposing) {
                InitializeComponent();
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
