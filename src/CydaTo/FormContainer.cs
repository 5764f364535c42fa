namespace CydaTo
{
    /// <summary>
    /// The pages and settings that every page of the setup shares.
    /// </summary>
    static class FormContainer
    {
        public static int style_color = (int)MetroFramework.MetroColorStyle.Purple;
        public static URLcontainter url_container;
        public static frmLogin login_form;
        public static frmTriggerConfig trigger_config;
        public static JalmetecConfig jalmetec_config;
    }
}
