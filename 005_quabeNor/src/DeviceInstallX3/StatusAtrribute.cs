/*
 * Marks AospStatus members with a step's retry limit and its timeout in milliseconds, which
 * InstallAosp compares against ticks of 1000 ms.
 */
namespace quabeNor.DeviceInstallX3 {
    using System;
    [AttributeUsage(AttributeTargets.Field)]
    internal class StatusAtrribute : Attribute {
        public int retries {
            get;
            private set;
        }
        public int timeout {
            get;
            private set;
        }
        public StatusAtrribute(int retries, int timeout) {
            this.retries = retries;
            this.timeout = timeout;
        }
        public StatusAtrribute(int retries) {
            this.retries = retries;
            this.timeout = 0x3e8;
        }
        /// <summary>
        /// These defaults, 1 retry and 1000 ms, also apply to members without the attribute.
        /// </summary>
        public StatusAtrribute() {
            this.retries = 1;
            this.timeout = 0x3e8;
        }
    }
}
