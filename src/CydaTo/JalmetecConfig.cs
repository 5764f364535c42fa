namespace CydaTo
{
    /// <summary>
    /// The device details entered on the trigger config page, stored by its save_triggers().
    /// </summary>
    public class JalmetecConfig
    {
        public string compname = "";
        public string ownername = "";
        public string ownercontact = "";
        public string ownerphone = "";
        public string language = "";
        public string installpath = "";

        /// <summary>
        /// The chosen language, or the machine's UI language when none was entered.
        /// </summary>
        public string getLanguage()
        {
            return language == "" ? FormContainer.login_form.default_lang : language;
        }
    }
}
