/*
 * Resolves one applicant code to a name through JpoApi.ApplicantAttorneyCd. When the code is the
 * agent's configured registration number, it also fills the representative, phone and fax from the
 * agent settings. Only codes starting with 0 or 3 to 9 are looked up; any other code leaves m_tj
 * null and every text field empty. If the lookup fails with an account error, the agent's own code
 * still takes its name from the settings, and m_name2 holds the name with all spaces removed.
 */
using Microsoft.VisualBasic;

namespace BibliographicLint {
    class ApplicantCd {
        public string m_name {
            get;set;
        }
        public string m_name2
        {
            get; set;
        }
        public string m_representative
        {
            get; set;
        }
        public string m_phone
        {
            get; set;
        }
        public string m_fax
        {
            get; set;
        }
        public string m_applicantAttorneyCd {
            get;
            set;
        }

        public JpoApi.ApplicantAttorneyCd m_tj {
            get;
            set;
        }

        public ApplicantCd(string applicantAttorneyCd)
        {
            // Narrowing maps full-width digits to ASCII, so the first-digit switch and the later
            // comparison accept either width. Substring(0, 1) below needs a non-empty code.
            this.m_applicantAttorneyCd = Strings.StrConv(applicantAttorneyCd, VbStrConv.Narrow);
            this.m_name = "";
            this.m_representative = "";
            this.m_phone = "";
            this.m_fax = "";
            switch (this.m_applicantAttorneyCd.Substring(0, 1))
            {
                case "0":
                case "3":
                case "4":
                case "5":
                case "6":
                case "7":
                case "8":
                case "9":
                    m_tj = new JpoApi.ApplicantAttorneyCd(this.m_applicantAttorneyCd);
                    if (m_tj.m_error == m_tj.e_NONE)
                    {
                        this.m_name = m_tj.m_data.applicantAttorneyName;
                        // Both sides are narrowed, so a registration number stored in full-width
                        // digits, like the settings default, still matches an ASCII code with the
                        // same digits.
                        if (Strings.StrConv(applicantAttorneyCd, VbStrConv.Narrow) == Strings.StrConv(BibliographicLint.Properties.Settings.Default.agentRegisterNumber, VbStrConv.Narrow))
                        {
                            using (var f = new AgentSetting())
                            {
                                m_representative = f.m_representative;
                                m_phone = f.m_phone;
                                m_fax = f.m_fax;
                            }
                        }
                    }
                    else
                    {
                        // Only an e_ACCOUNT failure falls back to the settings. Here the name
                        // comes from them too, because the lookup returned none.
                        if ((m_tj.m_error != m_tj.e_CONTENT) && (m_tj.m_error == m_tj.e_ACCOUNT))
                        {
                            if (Strings.StrConv(applicantAttorneyCd, VbStrConv.Narrow) == Strings.StrConv(BibliographicLint.Properties.Settings.Default.agentRegisterNumber, VbStrConv.Narrow))
                            {
                                using (var f = new AgentSetting())
                                {
                                    m_name = f.m_name;
                                    m_representative = f.m_representative;
                                    m_phone = f.m_phone;
                                    m_fax = f.m_fax;
                                }
                            }
                        }
                    }
                    break;
                default:
                    m_tj = null;
                    break;
            }
            m_name2 = m_name.Replace(" ", "");
            m_name2 = m_name2.Replace("　", "");
        }
    }
}
