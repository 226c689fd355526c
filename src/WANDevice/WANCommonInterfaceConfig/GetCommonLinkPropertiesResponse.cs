/*
 * Holds the router's answer to GetCommonLinkProperties: the WAN access type, the upstream and
 * downstream layer-1 maximum bit rates, and the physical link status.
 */
using System;
using System.ComponentModel;

namespace FENLENOR.WANDevice.WANCommonInterfaceConfig {
    public sealed class GetCommonLinkPropertiesResponse : IDisposable {

        public GetCommonLinkPropertiesResponse() {
        }

        [DefaultValue("")]
        [Category("WANCommonInterfaceConfig")]
        public string NewWANAccessType { get; set; }

        [DefaultValue("")]
        [Category("WANCommonInterfaceConfig")]
        public uint NewLayer1UpstreamMaxBitRate { get; set; }

        [DefaultValue("")]
        [Category("WANCommonInterfaceConfig")]
        public uint NewLayer1DownstreamMaxBitRate { get; set; }

        [DefaultValue("")]
        [Category("WANCommonInterfaceConfig")]
        public string NewPhysicalLinkStatus { get; set; }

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
