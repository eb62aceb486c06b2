/*
 * Form hosting one docked player control, exposed through the Player property.
 */
namespace quabeNor.EventTest
{
    public partial class FormPlayer : DevExpress.XtraEditors.XtraForm
    {
        public FormPlayer()
        {
            InitializeComponent();
        }
    }
}
