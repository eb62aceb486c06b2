/*
 * Runs an AOSP image installation as a state machine paced by a timer. StartInstallation resets
 * the shared state and starts a 1000 ms WinForms timer. Install opens the X3 session, starts the
 * ignition cycling and picks the first AospStatus. TimerTick then runs one step each time the
 * accumulated tick time reaches the current status's Timeout. Most steps come in pairs: a send
 * state issues an adb or fastboot command, and a receive state checks CommandOk through
 * ReceiveAndSend, which moves on, resends, restarts the run or fails it. InstallFinished stops the
 * timer and the ignition loop and resets the counters.
 */
namespace quabeNor.DeviceInstallX3 {
    using quaviVia.Settings;
    using quabeNor.DeviceInstallX2;
    using System;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    internal class InstallAosp : InstallBase {
        private const int MAX_INSTALL_RETRIES = 1;
        /// <summary>
        /// This is a WinForms timer, so Tick is raised on the thread that runs the message loop.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private Fastboot fastBoot;
        private InstallAospIgnitionSequence ignitionSequence;
        private AospStatus status;
        /// <summary>
        /// Holds the milliseconds accumulated since the last step. Setting it to the current
        /// Timeout makes the next tick act at once.
        /// </summary>
        private int tickTime;
        /// <summary>
        /// Counts attempts at the current step, starting at 1. A step gives up once incrementing it
        /// exceeds that status's MaxRetries.
        /// </summary>
        private int retries;
        /// <summary>
        /// Counts attempts within one run: StartInstallation increments it and InstallFinished
        /// resets it to 0, so 1 means the first attempt and 2 means a restart.
        /// </summary>
        private int installRetries;
        private bool allowDataReceived;
        private DeviceTypeX3 deviceType;

        public int SleepBeforeIgnitionOff {
            set {
                this.ignitionSequence.SleepBefore = value;
            }
        }

        public int SleepAfterIgnitionOff {
            set {
                this.ignitionSequence.SleepAfter = value;
            }
        }

        public DeviceTypeX3 DeviceType {
            set {
                this.deviceType = value;
            }
        }

        /// <summary>
        /// Every device type other than Brivedor uses the Zenlera appsboot status. Install,
        /// TimerTick and CheckAospFiles all read this property, so the steps depend on DeviceType
        /// at the moment it is read.
        /// </summary>
        private AospStatus fast_boot_install_emmc_appsboot {
            get {
                if (this.deviceType != DeviceTypeX3.Brivedor) {
                    return AospStatus.fast_boot_install_emmc_appsboot_zenlera;
                }
                return AospStatus.fast_boot_install_emmc_appsboot_brivedor;
            }
        }

        /// <summary>
        /// The same handlers are attached to adb and to fastboot, so output and completion from
        /// either tool feed one log and one CommandDone path. OnDisposing removes each
        /// subscription.
        /// </summary>
        public InstallAosp(SerialCommProgrammer serialCommProgrammer, SerialCommX3 serialCommX3, Adb adb) : base(serialCommProgrammer, serialCommX3, adb) {
            serialCommX3.OnDataReceived += new EventHandler<LogEventArgs>(this.DataReceivedX3);
            adb.OnDataReceived += new EventHandler<LogEventArgs>(this.DataReceivedExternalProcess);
            adb.OnCommandDone += new EventHandler(this.CommandDoneExternalProcess);
            this.fastBoot = new Fastboot();
            this.fastBoot.OnDataReceived += new EventHandler<LogEventArgs>(this.DataReceivedExternalProcess);
            this.fastBoot.OnCommandDone += new EventHandler(this.CommandDoneExternalProcess);
            this.ignitionSequence = new InstallAospIgnitionSequence(serialCommProgrammer);
            this.timer = new System.Windows.Forms.Timer();
            // 0x3e8 is 1000 ms. TimerTick adds this interval to tickTime, and aosp_loading divides
            // by 1000 to log seconds, so status timeouts are in milliseconds.
            this.timer.Interval = 0x3e8;
            this.timer.Tick += new EventHandler(this.TimerTick);
        }

        /// <summary>
        /// Also used to restart after repeated failures. initial_state makes TimerTick idle until
        /// Install picks a real step, and stopping before starting restarts the interval countdown.
        /// </summary>
        public override void StartInstallation() {
            this.status = AospStatus.initial_state;
            base.lastError = string.Empty;
            this.retries = 1;
            this.tickTime = 0;
            this.installRetries++;
            this.timer.Stop();
            this.timer.Start();
            this.allowDataReceived = true;
            base.StartInstallation();
        }

        /// <summary>
        /// On the first attempt, a failed X3 start is retried once after ChangePorts before the run
        /// fails. On a restart, the running ignition loop is stopped and the X3 start result is
        /// ignored.
        /// </summary>
        protected override void Install() {
            base.InstallProgress();
            if (base.serialCommProgrammer.Configured) {
                bool x3StartOk;
                if (this.installRetries == 1) {
                    x3StartOk = base.serialCommProgrammer.WriteX3Start(out base.lastError);
                    if (!x3StartOk) {
                        base.ChangePorts();
                        base.InstallProgress();
                        x3StartOk = base.serialCommProgrammer.WriteX3Start(out base.lastError);
                        if (!x3StartOk) {
                            this.InstallFinished(false);
                            return;
                        }
                    }
                } else {
                    // The previous attempt's ignition loop is still running. Stopping it lets
                    // Start below launch a fresh loop once the old one has ended.
                    this.ignitionSequence.Stop();
                    base.serialCommProgrammer.WriteX3Start(out base.lastError);
                }
            }
            // Starts cycling the ignition off and on in the background until Stop is called,
            // either on the fastboot path below or by the turn_off_ignition step.
            this.ignitionSequence.Start();
            base.InstallProgress();
            if (!this.CheckAospFiles()) {
                base.lastError = "Missing AOSP Files";
                this.InstallFinished(false);
            } else {
                base.InstallProgress();
                AospStatus status;
                // If adb already sees the device, the run starts at the adb steps. Otherwise
                // fastboot is probed for a while, with check_adb as the fallback.
                if (base.adb.IsAvailable()) {
                    status = AospStatus.adb_list_devices;
                } else {
                    int secondsWaited = 0;
                    int maxWaitSeconds = 20;
                    bool fastbootFound = false;
                    // secondsWaited is not an exact count of seconds. Iterations 1 to 9 only
                    // sleep; from the tenth, each iteration also probes fastboot, sleeps 2 s and
                    // adds 2. Probes happen at counts 10, 13, 16 and 19, and the count then
                    // reaches 21 and ends the loop: about 21 s of sleeps and four probes before
                    // falling back.
                    while (secondsWaited++ < maxWaitSeconds) {
                        Thread.Sleep(1000);
                        base.InstallProgress();
                        if (secondsWaited >= 10) {
                            this.fastBoot.ListDevices();
                            Thread.Sleep(2000);
                            if (this.fastBoot.CommandOk) {
                                fastbootFound = true;
                                break;
                            }
                            secondsWaited += 2;
                        }
                    }
                    if (fastbootFound) {
                        // A device already in fastboot skips the adb and ignition-off steps, so
                        // the loop is stopped here and flashing starts at the appsboot image.
                        this.ignitionSequence.Stop();
                        status = this.fast_boot_install_emmc_appsboot;
                    } else {
                        status = AospStatus.check_adb;
                    }
                }
                // Starting tickTime at the step's timeout makes the first tick run this step
                // immediately instead of after a full timeout.
                this.tickTime = status.Timeout();
                this.status = status;
            }
        }

        /// <summary>
        /// Called on success and on every failure path. installRetries returns to 0, so the next
        /// StartInstallation is treated as a first attempt. The X3 end command is written only
        /// after a success on a configured programmer, and clearing allowDataReceived drops output
        /// that arrives later.
        /// </summary>
        protected override void InstallFinished(bool status) {
            this.StopTimer();
            this.installRetries = 0;
            this.status = AospStatus.initial_state;
            this.ignitionSequence.Stop();
            if (status && base.serialCommProgrammer.Configured) {
                string errorMessage;
                base.serialCommProgrammer.WriteX3End(out errorMessage);
            }
            this.allowDataReceived = false;
            base.InstallFinished(status);
        }

        /// <summary>
        /// Each -= builds a new delegate for the same instance and method, which removes the
        /// matching subscription. fastBoot and the ignition sequence are disposed here, while adb
        /// and serialCommX3 are only unsubscribed. Disposing the sequence calls its Stop, which can
        /// block for up to about 4 s.
        /// </summary>
        protected override void OnDisposing() {
            base.adb.OnDataReceived -= new EventHandler<LogEventArgs>(this.DataReceivedExternalProcess);
            base.adb.OnCommandDone -= new EventHandler(this.CommandDoneExternalProcess);
            this.fastBoot.OnDataReceived -= new EventHandler<LogEventArgs>(this.DataReceivedExternalProcess);
            this.fastBoot.OnCommandDone -= new EventHandler(this.CommandDoneExternalProcess);
            this.fastBoot.Dispose();
            this.ignitionSequence.Dispose();
            base.serialCommX3.OnDataReceived -= new EventHandler<LogEventArgs>(this.DataReceivedX3);
            this.StopTimer();
        }

        private void DataReceivedX3(object sender, LogEventArgs e) {
            if (this.allowDataReceived) {
                base.WriteLogInternal(e.log, true);
            }
        }

        private void DataReceivedExternalProcess(object sender, LogEventArgs e) {
            if (this.allowDataReceived) {
                base.WriteLogInternal2(e.log, true);
            }
        }

        /// <summary>
        /// When adb or fastboot finishes a command, jumping tickTime to the current timeout makes
        /// the next tick handle the result at once instead of waiting out the rest of the timeout.
        /// </summary>
        private void CommandDoneExternalProcess(object sender, EventArgs e) {
            this.tickTime = this.status.Timeout();
        }

        /// <summary>
        /// Each tick adds the 1000 ms interval to tickTime. Once tickTime reaches the current
        /// status's Timeout, exactly one branch runs and tickTime resets. For example, with a
        /// Timeout of 3000 and no CommandDone event, the step runs on the third tick (1000, 2000,
        /// 3000). Send states issue a command and switch to their receive state, and a false result
        /// from ReceiveAndSend means InstallFinished has already run.
        /// </summary>
        private void TimerTick(object sender, EventArgs e) {
            // initial_state is the idle state: before Install picks a step, during a restart, and
            // after InstallFinished.
            if (this.status != AospStatus.initial_state) {
                base.InstallProgress();
                this.tickTime += this.timer.Interval;
                if (this.tickTime >= this.status.Timeout()) {
                    this.tickTime = 0;
                    int status;
                    int num2;
                    if (this.status == AospStatus.check_adb) {
                        if (!base.adb.IsAvailable()) {
                            // Each failed check waits another full timeout. With retries entering
                            // at 1, the run fails after MaxRetries failed checks.
                            if (++this.retries > this.status.MaxRetries()) {
                                base.lastError = "Unable to find the USB COM Port";
                                this.InstallFinished(false);
                            }
                        } else {
                            this.retries = 1;
                            this.status = AospStatus.adb_list_devices;
                        }
                    } else if (this.status == AospStatus.adb_list_devices) {
                        base.adb.ListDevices();
                        this.status = AospStatus.adb_list_devices_receive;
                    } else if (this.status == AospStatus.adb_list_devices_receive) {
                        // The adb steps pass restartInstallation as false, so exhausting their
                        // retries ends the run without a restart.
                        if (!this.ReceiveAndSendAdb(AospStatus.uninstall_firmware, AospStatus.adb_list_devices, "Unable to list devices from adb", false))
                            return;
                    } else if (this.status == AospStatus.uninstall_firmware) {
                        base.adb.UninstallFirmware();
                        this.status = AospStatus.uninstall_firmware_done;
                    } else if (this.status == AospStatus.uninstall_firmware_done) {
                        if (!this.ReceiveAndSendAdb(AospStatus.aosp_loading, AospStatus.uninstall_firmware, "Unable to uninstall firmware from adb", false))
                            return;
                        // The status is aosp_loading only if the uninstall succeeded; on a resend
                        // it is uninstall_firmware. A timeout of 60000 ms would be logged as 60
                        // seconds.
                        if (this.status == AospStatus.aosp_loading) {
                            status = this.status.Timeout() / 0x3e8;
                            base.WriteLogInternal2("--> Waiting " + status.ToString() + " seconds...", true);
                        }
                    } else if (this.status == AospStatus.aosp_loading) {
                        // aosp_loading only waits out its own timeout before the ignition-off
                        // step.
                        this.status = AospStatus.turn_off_ignition;
                        base.WriteLogInternal2("--> Turning off the ignition...", true);
                    } else if (this.status == AospStatus.turn_off_ignition) {
                        // Stop waits about 4 s at most. turn_off_ignition_done then checks Stopped
                        // on later ticks in case the loop had not finished yet.
                        this.ignitionSequence.Stop();
                        this.status = AospStatus.turn_off_ignition_done;
                    } else if (this.status == AospStatus.turn_off_ignition_done) {
                        if (!this.ignitionSequence.Stopped) {
                            // Counts the same way as check_adb: the ignition loop gets MaxRetries
                            // timeouts to report Stopped.
                            if (++this.retries > this.status.MaxRetries()) {
                                base.lastError = "Unable to turn off the ignition";
                                this.InstallFinished(false);
                            }
                        } else {
                            base.WriteLogInternal2("<-- Ignition turned off...", true);
                            this.retries = 1;
                            this.status = AospStatus.reboot_bootloader;
                        }
                    } else if (this.status == AospStatus.reboot_bootloader) {
                        // There is no receive state here. The reboot command is sent on every tick
                        // of this state, and the state moves on only once retries passes
                        // MaxRetries, so with retries entering at 1 it is sent MaxRetries times,
                        // and at least once.
                        base.adb.RebootBootLoader();
                        if (++this.retries > this.status.MaxRetries()) {
                            this.retries = 1;
                            this.status = AospStatus.fast_boot_list_devices;
                        }
                    } else if (this.status == AospStatus.fast_boot_list_devices) {
                        base.adb.Kill();
                        this.fastBoot.ListDevices();
                        this.status = AospStatus.fast_boot_list_devices_receive;
                    } else if (this.status == AospStatus.fast_boot_list_devices_receive) {
                        // The fastboot receive steps pass restartInstallation as true, so
                        // exhausting their retries can restart the whole installation before
                        // failing.
                        if (!this.ReceiveAndSendFastBoot(this.fast_boot_install_emmc_appsboot, AospStatus.fast_boot_list_devices, "Unable to list devices from fastboot", true))
                            return;
                    } else if (this.status == this.fast_boot_install_emmc_appsboot) {
                        // Flash order: appsboot, boot and devcfg, then a second bootloader reboot
                        // and ignition on, then system, userdata, recovery, cache, dtbo, mdtp,
                        // persist, vbmeta, vendor and non_hlos.
                        this.fastBoot.InstallImage(this.status);
                        this.status = AospStatus.fast_boot_install_emmc_appsboot_receive;
                    } else if (this.status == AospStatus.fast_boot_install_emmc_appsboot_receive) {
                        if (!this.ReceiveAndSendFastBoot(AospStatus.fast_boot_install_boot, this.fast_boot_install_emmc_appsboot, "Unable to install emmc_appsboot image", true))
                            return;
                    } else if (this.status == AospStatus.fast_boot_install_boot) {
                        this.fastBoot.InstallImage(this.status);
                        this.status = AospStatus.fast_boot_install_boot_receive;
                    } else if (this.status == AospStatus.fast_boot_install_boot_receive) {
                        if (!this.ReceiveAndSendFastBoot(AospStatus.fast_boot_install_devcfg, AospStatus.fast_boot_install_boot, "Unable to install boot image", true))
                            return;
                    } else if (this.status == AospStatus.fast_boot_install_devcfg) {
                        this.fastBoot.InstallImage(this.status);
                        this.status = AospStatus.fast_boot_install_devcfg_receive;
                    } else if (this.status == AospStatus.fast_boot_install_devcfg_receive) {
                        if (!this.ReceiveAndSendFastBoot(AospStatus.reboot_bootloader_2, AospStatus.fast_boot_install_devcfg, "Unable to install devcfg image", true))
                            return;
                    } else if (this.status == AospStatus.reboot_bootloader_2) {
                        // As with reboot_bootloader, the command is resent on each tick until
                        // retries exceeds MaxRetries.
                        this.fastBoot.RebootBootloader();
                        if (++this.retries > this.status.MaxRetries()) {
                            this.retries = 1;
                            this.status = AospStatus.fast_boot_list_devices_2;
                        }
                    } else if (this.status == AospStatus.fast_boot_list_devices_2) {
                        this.fastBoot.ListDevices();
                        this.status = AospStatus.fast_boot_list_devices_receive_2;
                    } else if (this.status == AospStatus.fast_boot_list_devices_receive_2) {
                        if (!this.ReceiveAndSendFastBoot(AospStatus.turn_on_ignition, AospStatus.fast_boot_list_devices_2, "Unable to list devices from fastboot", true))
                            return;
                    } else if (this.status == AospStatus.turn_on_ignition) {
                        base.WriteLogInternal2("--> Turning on the ignition...", true);
                        // The interval is saved and restored around the ignition write. The Stop
                        // and Start restart the countdown, so the next tick comes a full interval
                        // after ignition on.
                        num2 = this.timer.Interval;
                        this.timer.Stop();
                        if (base.serialCommProgrammer.Configured) {
                            base.serialCommProgrammer.WriteIgnitionOn();
                        }
                        this.retries = 1;
                        this.status = AospStatus.fast_boot_install_system;
                        this.timer.Interval = num2;
                        base.WriteLogInternal2("<-- Ignition turned on...", true);
                        this.timer.Start();
                    } else if (this.status == AospStatus.fast_boot_install_system) {
                        this.fastBoot.InstallImage(this.status);
                        this.status = AospStatus.fast_boot_install_system_receive;
                    } else if (this.status == AospStatus.fast_boot_install_system_receive) {
                        if (!this.ReceiveAndSendFastBoot(AospStatus.fast_boot_install_userdata, AospStatus.fast_boot_install_system, "Unable to install system image", true))
                            return;
                    } else if (this.status == AospStatus.fast_boot_install_userdata) {
                        this.fastBoot.InstallImage(this.status);
                        this.status = AospStatus.fast_boot_install_userdata_receive;
                    } else if (this.status == AospStatus.fast_boot_install_userdata_receive) {
                        if (!this.ReceiveAndSendFastBoot(AospStatus.fast_boot_install_recovery, AospStatus.fast_boot_install_userdata, "Unable to install userdata image", true))
                            return;
                    } else if (this.status == AospStatus.fast_boot_install_recovery) {
                        this.fastBoot.InstallImage(this.status);
                        this.status = AospStatus.fast_boot_install_recovery_receive;
                    } else if (this.status == AospStatus.fast_boot_install_recovery_receive) {
                        if (!this.ReceiveAndSendFastBoot(AospStatus.fast_boot_install_cache, AospStatus.fast_boot_install_recovery, "Unable to install recovery image", true))
                            return;
                    } else if (this.status == AospStatus.fast_boot_install_cache) {
                        this.fastBoot.InstallImage(this.status);
                        this.status = AospStatus.fast_boot_install_cache_receive;
                    } else if (this.status == AospStatus.fast_boot_install_cache_receive) {
                        if (!this.ReceiveAndSendFastBoot(AospStatus.fast_boot_install_dtbo, AospStatus.fast_boot_install_cache, "Unable to install cache image", true))
                            return;
                    } else if (this.status == AospStatus.fast_boot_install_dtbo) {
                        this.fastBoot.InstallImage(this.status);
                        this.status = AospStatus.fast_boot_install_dtbo_receive;
                    } else if (this.status == AospStatus.fast_boot_install_dtbo_receive) {
                        if (!this.ReceiveAndSendFastBoot(AospStatus.fast_boot_install_mdtp, AospStatus.fast_boot_install_dtbo, "Unable to install dtbo image", true))
                            return;
                    } else if (this.status == AospStatus.fast_boot_install_mdtp) {
                        this.fastBoot.InstallImage(this.status);
                        this.status = AospStatus.fast_boot_install_mdtp_receive;
                    } else if (this.status == AospStatus.fast_boot_install_mdtp_receive) {
                        if (!this.ReceiveAndSendFastBoot(AospStatus.fast_boot_install_persist, AospStatus.fast_boot_install_mdtp, "Unable to install mdtp image", true))
                            return;
                    } else if (this.status == AospStatus.fast_boot_install_persist) {
                        this.fastBoot.InstallImage(this.status);
                        this.status = AospStatus.fast_boot_install_persist_receive;
                    } else if (this.status == AospStatus.fast_boot_install_persist_receive) {
                        if (!this.ReceiveAndSendFastBoot(AospStatus.fast_boot_install_vbmeta, AospStatus.fast_boot_install_persist, "Unable to install persist image", true))
                            return;
                    } else if (this.status == AospStatus.fast_boot_install_vbmeta) {
                        this.fastBoot.InstallImage(this.status);
                        this.status = AospStatus.fast_boot_install_vbmeta_receive;
                    } else if (this.status == AospStatus.fast_boot_install_vbmeta_receive) {
                        if (!this.ReceiveAndSendFastBoot(AospStatus.fast_boot_install_vendor, AospStatus.fast_boot_install_vbmeta, "Unable to install vbmeta image", true))
                            return;
                    } else if (this.status == AospStatus.fast_boot_install_vendor) {
                        this.fastBoot.InstallImage(this.status);
                        this.status = AospStatus.fast_boot_install_vendor_receive;
                    } else if (this.status == AospStatus.fast_boot_install_vendor_receive) {
                        if (!this.ReceiveAndSendFastBoot(AospStatus.fast_boot_install_non_hlos, AospStatus.fast_boot_install_vendor, "Unable to install vendor image", true))
                            return;
                    } else if (this.status == AospStatus.fast_boot_install_non_hlos) {
                        this.fastBoot.InstallImage(this.status);
                        this.status = AospStatus.fast_boot_install_non_hlos_receive;
                    } else if (this.status == AospStatus.fast_boot_install_non_hlos_receive) {
                        // non_hlos is the last image. On success, ReceiveAndSend sets
                        // initial_state, which also leaves TimerTick idle.
                        if (!this.ReceiveAndSendFastBoot(AospStatus.initial_state, AospStatus.fast_boot_install_non_hlos, "Unable to install non-hlos image", true))
                            return;
                        if (this.status == AospStatus.initial_state) {
                            this.fastBoot.Reboot();
                            this.InstallFinished(true);
                        }
                    }
                }
            }
        }

        private bool ReceiveAndSendAdb(AospStatus nextStatus, AospStatus retryStatus, string error, bool restartInstallation) {
            return this.ReceiveAndSend(nextStatus, retryStatus, error, false, restartInstallation);
        }

        private bool ReceiveAndSendFastBoot(AospStatus nextStatus, AospStatus retryStatus, string error, bool restartInstallation) {
            return this.ReceiveAndSend(nextStatus, retryStatus, error, true, restartInstallation);
        }

        /// <summary>
        /// Returns false only after it has already called InstallFinished(false). Success resets
        /// retries and moves to nextStatus. A failure below the limit moves to retryStatus, so the
        /// send state reissues its command. The limit is the current receive state's MaxRetries:
        /// with a limit of 3, failures take retries from 1 to 2 and then to 3, with a resend each
        /// time, and the third failure takes it to 4 and gives up.
        /// </summary>
        private bool ReceiveAndSend(AospStatus nextStatus, AospStatus retryStatus, string error, bool isFastBoot, bool restartInstallation) {
            bool commandOk;
            if (isFastBoot) {
                commandOk = this.fastBoot.CommandOk;
            } else {
                commandOk = base.adb.CommandOk;
            }
            if (commandOk) {
                this.retries = 1;
                this.status = nextStatus;
            } else if (++this.retries > this.status.MaxRetries()) {
                // installRetries is 1 on the first attempt, so this path restarts the run once
                // (returning true). After the restart installRetries is 2, and the next exhausted
                // step records the error and finishes.
                if (restartInstallation && this.installRetries <= MAX_INSTALL_RETRIES) {
                    base.WriteLogInternal2("------------------ Restart Installation ---------------------", true);
                    this.StartInstallation();
                } else {
                    base.lastError = error;
                    this.InstallFinished(false);
                    return false;
                }
            } else {
                this.status = retryStatus;
            }
            return true;
        }

        private void StopTimer() {
            this.timer.Stop();
        }

        /// <summary>
        /// Checks the same thirteen images that TimerTick flashes and stops at the first one whose
        /// configured path IsValidFile rejects.
        /// </summary>
        private bool CheckAospFiles() {
            if (!this.CheckAospFile(this.fast_boot_install_emmc_appsboot)) {
                return false;
            }
            if (!this.CheckAospFile(AospStatus.fast_boot_install_boot)) {
                return false;
            }
            if (!this.CheckAospFile(AospStatus.fast_boot_install_system)) {
                return false;
            }
            if (!this.CheckAospFile(AospStatus.fast_boot_install_userdata)) {
                return false;
            }
            if (!this.CheckAospFile(AospStatus.fast_boot_install_recovery)) {
                return false;
            }
            if (!this.CheckAospFile(AospStatus.fast_boot_install_cache)) {
                return false;
            }
            if (!this.CheckAospFile(AospStatus.fast_boot_install_dtbo)) {
                return false;
            }
            if (!this.CheckAospFile(AospStatus.fast_boot_install_mdtp)) {
                return false;
            }
            if (!this.CheckAospFile(AospStatus.fast_boot_install_persist)) {
                return false;
            }
            if (!this.CheckAospFile(AospStatus.fast_boot_install_vbmeta)) {
                return false;
            }
            if (!this.CheckAospFile(AospStatus.fast_boot_install_vendor)) {
                return false;
            }
            if (!this.CheckAospFile(AospStatus.fast_boot_install_non_hlos)) {
                return false;
            }
            if (!this.CheckAospFile(AospStatus.fast_boot_install_devcfg)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A status without an InstallAtrribute yields an empty path, which is passed to
        /// IsValidFile unchanged.
        /// </summary>
        private bool CheckAospFile(AospStatus status) {
            string installPath = status.GetInstallPath();
            return IsValidFile(installPath);
        }
    }
}
