/*
 * Cycles a device's ignition off and on through the serial programmer on a background task until
 * stopped, and leaves it off at the end. Start and Stop coordinate with the loop through two
 * shared flags: running asks the loop to continue, and stopped reports that it has ended. Both
 * methods do nothing when the programmer is not configured.
 */
namespace quabeNor.DeviceInstallX3 {
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    internal class InstallAospIgnitionSequence : IDisposable {
        private SerialCommProgrammer serialComm;
        private bool running;
        /// <summary>
        /// Starts as true, meaning no loop exists. Run sets it back to true after its final
        /// ignition-off write.
        /// </summary>
        private bool stopped = true;
        /// <summary>
        /// In seconds; Run multiplies by 1000, and 0 or less skips the sleep.
        /// </summary>
        private int sleepBefore = 5;
        private int sleepAfter = 2;
        public bool Stopped {
            get {
                return this.stopped;
            }
        }
        public int SleepBefore {
            set {
                this.sleepBefore = value;
            }
        }
        public int SleepAfter {
            set {
                this.sleepAfter = value;
            }
        }
        public InstallAospIgnitionSequence(SerialCommProgrammer serialComm) {
            this.serialComm = serialComm;
        }
        /// <summary>
        /// Does nothing when the programmer is not configured, and will not start a second loop
        /// while one is running. A loop that Stop stopped waiting for, still in its sleeps, sees
        /// running again and carries on instead.
        /// </summary>
        public void Start() {
            if (this.serialComm.Configured) {
                if (!this.running) {
                    this.running = true;
                    if (this.stopped) {
                        this.stopped = false;
                        Action action = delegate {
                            this.Run();
                        };
                        Task.Factory.StartNew(action);
                    }
                }
            }
        }
        /// <summary>
        /// Polls every 500 ms and gives up after the eighth poll, about 4 s in, even if Run has not
        /// ended. One cycle with the default 5 s and 2 s sleeps can outlast that, leaving Stopped
        /// false.
        /// </summary>
        public void Stop() {
            if (this.serialComm.Configured) {
                if (this.running) {
                    this.running = false;
                    int num = 0;
                    while (!this.stopped) {
                        Thread.Sleep(500);
                        if (num++ > 6) {
                            break;
                        }
                    }
                }
            }
        }
        public void Dispose() {
            this.Stop();
        }
        /// <summary>
        /// Each pass writes ignition off and then on. The write after the loop leaves the ignition
        /// off once running is cleared.
        /// </summary>
        private void Run() {
            while (this.running) {
                if (this.sleepBefore > 0) {
                    Console.WriteLine("Sleep before Ignition Off (" + this.sleepBefore + " seconds)");
                    Thread.Sleep(this.sleepBefore * 1000);
                }
                Console.WriteLine("Write Ignition Off");
                this.serialComm.WriteIgnitionOff();
                if (this.sleepAfter > 0) {
                    Console.WriteLine("Sleep before Ignition On (" + this.sleepAfter + " seconds)");
                    Thread.Sleep(this.sleepAfter * 1000);
                }
                Console.WriteLine("Write Ignition On");
                this.serialComm.WriteIgnitionOn();
            }
            Console.WriteLine("Write Ignition Off");
            this.serialComm.WriteIgnitionOff();
            this.stopped = true;
        }
    }
}
