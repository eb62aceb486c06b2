// Stand-in for DevExpress: namespaces that the project's files import (EmailEvent.cs, UCLensFocus.cs,
// PlayerGpsList.cs) but call nothing from; each holds one small type so that the import compiles.
namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A wait form: a plain form here.</summary>
    public class WaitForm : DevExpress.XtraEditors.XtraForm { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1 }
}
