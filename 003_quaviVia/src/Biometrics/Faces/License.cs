/*
 * Loads face licenses from two files, registers them with the Neurotec licensing library and
 * obtains four face and camera components. It reports the outcome as a bool plus the Error text.
 * Paths come either from the caller or from path settings. GetLicense or GetLicenseAsync runs the
 * whole sequence, and Dispose releases the same component list.
 */
using System;
using Neurotec.Licensing;
using System.IO;
using System.Threading.Tasks;
using quaviVia.Settings;

namespace quaviVia.Biometrics.Faces
{
    public class License : IDisposable
    {
        private const string Components = "Biometrics.FaceExtraction,Biometrics.FaceMatching,Biometrics.FaceDetection,Devices.Cameras";
        /// <summary>
        /// Reset to empty at the start of each attempt and set only on failure. With
        /// GetLicenseAsync it is written on a worker thread, so read it only after the task
        /// completes.
        /// </summary>
        private string error;
        public string Error { get { return error; } }
        private string licenseFaceExtractorPath;
        private string licenseFaceMatcherPath;

        public License(string licenseFaceExtractorPath, string licenseFaceMatcherPath)
        {
            this.licenseFaceExtractorPath = licenseFaceExtractorPath;
            this.licenseFaceMatcherPath = licenseFaceMatcherPath;
        }

        public License()
        {
            licenseFaceExtractorPath = PathSettingsExt.GetSettings(PathSettings.BiometricLicenseFaceExtractor);
            licenseFaceMatcherPath = PathSettingsExt.GetSettings(PathSettings.BiometricLicenseFaceMatcher);
        }

        public bool GetLicense()
        {
            return ObtainComponents();
        }

        public Task<bool> GetLicenseAsync()
        {
            Task<bool> t = Task.Factory.StartNew<bool>(() => GetLicense());
            return t;
        }

        public void Dispose()
        {
            try
            {
                NLicense.ReleaseComponents(Components);
            }
            catch { }
        }

        #region private

        private bool ObtainComponents()
        {
            error = string.Empty;

            // A missing or unreadable file gives an empty string here, and that string is still
            // passed to NLicense.Add below.
            string licenseFaceExtractor = GetLicense(licenseFaceExtractorPath);
            string licenseFaceMatcher = GetLicense(licenseFaceMatcherPath);

            try
            {
                NLicense.Add(licenseFaceExtractor);
                NLicense.Add(licenseFaceMatcher);

                // Components are requested one at a time from "/local". The first refusal throws,
                // so later components are not requested, and the catch turns the exception into
                // false plus an Error message.
                foreach (string component in Components.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (!NLicense.ObtainComponents("/local", 5000, component))
                    {
                        throw new Exception("unable to obtain component: " + component);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                error = string.Format("Failed to check components activation status. Error message: {0}", ex.Message);
                return false;
            }
        }

        private static string GetLicense(string licensePath)
        {
            if (!File.Exists(licensePath))
            {
                return string.Empty;
            }

            try
            {
                return File.ReadAllText(licensePath);
            }
            catch
            {
                return string.Empty;
            }

        }

        #endregion
    }
}
