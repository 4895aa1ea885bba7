/*
 * Looks up an applicant or attorney name through JpoApi.ApplicantAttorney and sorts the
 * registration codes it returns by their first character. Codes starting with 1 or 2 go to the
 * attorney list, and codes starting with 0 or 3 to 9 go to the applicant list, while every
 * returned code also goes into m_codeList. Each of the two groups is also kept as one comma-joined
 * string. When the lookup fails with an account error and the name is the configured agent name,
 * the agent setting's code is added to m_codeList instead.
 */
namespace BibliographicLint {
    class Applicant {
        public System.Collections.Generic.List<string> m_codeList {
            get;
            set;
        }
        public System.Collections.Generic.List<string> m_attorneyCdList {
            get;
            set;
        }
        public System.Collections.Generic.List<string> m_applicantCdList {
            get;
            set;
        }

        public string m_applicantCds {
            get;
            set;
        }

        public string m_attorneyCds {
            get;
            set;
        }

        public int m_error {
            get;set;
        }

        public JpoApi.ApplicantAttorney m_tj {
            get;
            set;
        }

        /// <summary>
        /// Every list and string is set before the lookup, so each is empty rather than null
        /// whatever the lookup returns.
        /// </summary>
        public Applicant(string applicantAttorney)
        {
            m_codeList = new System.Collections.Generic.List<string>();
            m_attorneyCdList = new System.Collections.Generic.List<string>();
            m_attorneyCds = "";
            m_applicantCdList = new System.Collections.Generic.List<string>();
            m_applicantCds = "";

            this.m_tj = new JpoApi.ApplicantAttorney(applicantAttorney);
            if(this.m_tj.m_error == m_tj.e_NONE)
            {
                for (var i = 0; i < this.m_tj.m_data.applicantAttorney.Length; i++)
                {
                    m_codeList.Add(m_tj.m_data.applicantAttorney[i].applicantAttorneyCd);
                    // Substring(0, 1) needs a non-empty code. A code whose first character is not
                    // an ASCII digit matches no case and stays only in m_codeList. For example,
                    // codes 100000001 and 000000002 give m_attorneyCds "100000001" and
                    // m_applicantCds "000000002".
                    switch (this.m_tj.m_data.applicantAttorney[i].applicantAttorneyCd.Substring(0, 1))
                    {
                        case "1":
                        case "2":
                        m_attorneyCdList.Add(m_tj.m_data.applicantAttorney[i].applicantAttorneyCd);
                            // The comma is added only once the string already holds a code, so two
                            // codes join as "a,b" with no leading comma.
                            if (m_attorneyCds.Length > 0) m_attorneyCds += ",";
                            m_attorneyCds = m_attorneyCds + m_tj.m_data.applicantAttorney[i].applicantAttorneyCd;
                            break;
                        case "0":
                        case "3":
                        case "4":
                        case "5":
                        case "6":
                        case "7":
                        case "8":
                        case "9":
                            m_applicantCdList.Add(m_tj.m_data.applicantAttorney[i].applicantAttorneyCd);
                            if (m_applicantCds.Length > 0) m_applicantCds += ",";
                            m_applicantCds = m_applicantCds + m_tj.m_data.applicantAttorney[i].applicantAttorneyCd;
                            break;
                           }
                }
            }
            else
            {
                if( (this.m_tj.m_error != m_tj.e_CONTENT) && (this.m_tj.m_error == m_tj.e_ACCOUNT))
                {
                    // The name must equal the configured agent name exactly. The fallback code
                    // goes only into m_codeList, not into either split list or joined string.
                    if (applicantAttorney == BibliographicLint.Properties.Settings.Default.agentName)
                    {
                        using (var f = new AgentSetting())
                        {
                            m_codeList.Add(f.m_code);
                        }
                    }
                }
            }
    }
    }
}
