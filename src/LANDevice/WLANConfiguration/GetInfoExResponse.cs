/*
 * Holds the extended wireless LAN configuration the router reports: on/off state, status, maximum
 * bit rate, channel, SSID and BSSID, beacon type, MAC filtering flag, standard, basic encryption
 * and authentication modes, and the length limits and allowed character sets for SSID, pre-shared
 * key and key passphrase. Every property reads and writes its own field directly. The class does
 * no parsing, checks no limit and keeps no value in step with another, so callers that validate a
 * new SSID or key against the reported limits must apply the min, max and allowed-character values
 * themselves.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FENLENOR.LANDevice.WLANConfiguration {
    public sealed class GetInfoExResponse : System.IDisposable {
        
        /// <summary>
        /// Fields start at the type defaults, whatever DefaultValue says: false for flags, 0 for
        /// numbers and null for text.
        /// </summary>
        private bool newEnableField;
        
        private string newStatusField;
        
        /// <summary>
        /// Max bit rate is text, not a number, so any arithmetic on it needs parsing first, unlike
        /// the uint rates in GetLinkLayerMaxBitRatesResponse.
        /// </summary>
        private string newMaxBitRateField;
        
        /// <summary>
        /// The channel is unsigned with no range check, so any value up to 4294967295 is stored
        /// unchanged.
        /// </summary>
        private uint newChannelField;
        
        private string newSSIDField;
        
        private string newBeaconTypeField;
        
        private bool newMACAddressControlEnabledField;
        
        private string newStandardField;
        
        private string newBSSIDField;
        
        private string newBasicEncryptionModesField;
        
        private string newBasicAuthenticationModeField;
        
        /// <summary>
        /// The six limit fields are signed int, so negative limits would be stored unchanged.
        /// </summary>
        private int newMaxCharsSSIDField;
        
        private int newMinCharsSSIDField;
        
        private string newAllowedCharsSSIDField;
        
        private int newMinCharsPSKField;
        
        private int newMaxCharsPSKField;
        
        private string newAllowedCharsPSKField;
        
        private int newMinCharsKeyPassphraseField;
        
        private int newMaxCharsKeyPassphraseField;
        
        private string newAllowedCharsKeyPassphraseField;
        
        public GetInfoExResponse() {
        }
        
        /// <summary>
        /// NewEnable and NewStatus are independent; setting one does not update the other.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public bool NewEnable {
            get {
                return this.newEnableField;
            }
            set {
                this.newEnableField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public string NewStatus {
            get {
                return this.newStatusField;
            }
            set {
                this.newStatusField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public string NewMaxBitRate {
            get {
                return this.newMaxBitRateField;
            }
            set {
                this.newMaxBitRateField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public uint NewChannel {
            get {
                return this.newChannelField;
            }
            set {
                this.newChannelField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public string NewSSID {
            get {
                return this.newSSIDField;
            }
            set {
                this.newSSIDField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public string NewBeaconType {
            get {
                return this.newBeaconTypeField;
            }
            set {
                this.newBeaconTypeField = value;
            }
        }
        
        /// <summary>
        /// This is only a flag; the list of allowed MAC addresses is not part of this object.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public bool NewMACAddressControlEnabled {
            get {
                return this.newMACAddressControlEnabledField;
            }
            set {
                this.newMACAddressControlEnabledField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public string NewStandard {
            get {
                return this.newStandardField;
            }
            set {
                this.newStandardField = value;
            }
        }
        
        /// <summary>
        /// BSSID and SSID are separate strings, and nothing here derives one from the other.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public string NewBSSID {
            get {
                return this.newBSSIDField;
            }
            set {
                this.newBSSIDField = value;
            }
        }
        
        /// <summary>
        /// Encryption and authentication modes are free text, and no allowed set is enforced here.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public string NewBasicEncryptionModes {
            get {
                return this.newBasicEncryptionModesField;
            }
            set {
                this.newBasicEncryptionModesField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public string NewBasicAuthenticationMode {
            get {
                return this.newBasicAuthenticationModeField;
            }
            set {
                this.newBasicAuthenticationModeField = value;
            }
        }
        
        /// <summary>
        /// Min and max are stored independently with no ordering check. A caller testing a
        /// candidate SSID checks min &lt;= length &lt;= max: with min 1 and max 32, a 12-character
        /// name passes and a 33-character name fails.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public int NewMaxCharsSSID {
            get {
                return this.newMaxCharsSSIDField;
            }
            set {
                this.newMaxCharsSSIDField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public int NewMinCharsSSID {
            get {
                return this.newMinCharsSSIDField;
            }
            set {
                this.newMinCharsSSIDField = value;
            }
        }
        
        /// <summary>
        /// The allowed-character string is stored as received and is not applied to NewSSID, which
        /// is never checked against it.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public string NewAllowedCharsSSID {
            get {
                return this.newAllowedCharsSSIDField;
            }
            set {
                this.newAllowedCharsSSIDField = value;
            }
        }
        
        /// <summary>
        /// The order flips here: the PSK limits list min before max, while the SSID limits list max
        /// before min, so the names, not the position, say which bound is which.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public int NewMinCharsPSK {
            get {
                return this.newMinCharsPSKField;
            }
            set {
                this.newMinCharsPSKField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public int NewMaxCharsPSK {
            get {
                return this.newMaxCharsPSKField;
            }
            set {
                this.newMaxCharsPSKField = value;
            }
        }
        
        /// <summary>
        /// This property covers the pre-shared key's allowed characters; the key itself is not part
        /// of this object.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public string NewAllowedCharsPSK {
            get {
                return this.newAllowedCharsPSKField;
            }
            set {
                this.newAllowedCharsPSKField = value;
            }
        }
        
        /// <summary>
        /// The passphrase limits follow the same pattern: stored as given, and not compared with
        /// each other or with the PSK limits.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public int NewMinCharsKeyPassphrase {
            get {
                return this.newMinCharsKeyPassphraseField;
            }
            set {
                this.newMinCharsKeyPassphraseField = value;
            }
        }
        
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public int NewMaxCharsKeyPassphrase {
            get {
                return this.newMaxCharsKeyPassphraseField;
            }
            set {
                this.newMaxCharsKeyPassphraseField = value;
            }
        }
        
        /// <summary>
        /// This is the last of the twenty properties, and each maps one-to-one to the field
        /// declared for it above.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("WLANConfiguration")]
        public string NewAllowedCharsKeyPassphrase {
            get {
                return this.newAllowedCharsKeyPassphraseField;
            }
            set {
                this.newAllowedCharsKeyPassphraseField = value;
            }
        }
        
        private void InitializeComponent() {
        }
        
        protected void Dispose(bool disposing) {
            if (disposing) {
                InitializeComponent();
            }
        }
        
        /// <summary>
        /// Disposal keeps every configuration value readable; nothing is cleared or released.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
