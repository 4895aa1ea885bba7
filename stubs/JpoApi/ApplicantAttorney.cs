// Stand-in for the client of the patent office's information service (namespace JpoApi), which
// needs the network and an account. It looks numbers and names up in a registry file instead: the
// environment variable JPOAPI_REGISTRY names a UTF-8 file of lines "識別番号<TAB>氏名又は名称", read
// at each lookup. No variable or no file answers as the service does for a missing account.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace JpoApi
{
    public class Result
    {
        public string statusCode = "";
        public string errorMessage = "";
    }

    /// <summary>What both lookups share: the error codes, the result and the registry.</summary>
    public abstract class Lookup
    {
        public readonly int e_NONE = 0;
        public readonly int e_CONTENT = 1;
        public readonly int e_ACCOUNT = 2;

        public int m_error;
        public Result m_result = new Result();

        /// <summary>Sets the error and the result from what the registry gave; null means no
        /// account.</summary>
        protected void SetResult(List<string[]> found)
        {
            if (found == null)
            {
                m_error = e_ACCOUNT;
            }
            else if (found.Count == 0)
            {
                m_error = e_CONTENT;
                m_result.statusCode = "107";
                m_result.errorMessage = "該当するデータがありません。";
            }
            else
            {
                m_error = e_NONE;
                m_result.statusCode = "100";
            }
        }

        /// <summary>The registry's entries whose column (0: number, 1: name) equals the key, or
        /// null when there is no registry.</summary>
        protected static List<string[]> Find(int column, string key)
        {
            var path = Environment.GetEnvironmentVariable("JPOAPI_REGISTRY");
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return null;
            return File.ReadAllLines(path, Encoding.UTF8)
                .Select(l => l.Split('\t'))
                .Where(e => e.Length >= 2 && e[column].Trim() == key)
                .ToList();
        }
    }

    public class ApplicantAttorneyCdData
    {
        public string applicantAttorneyName = "";
    }

    /// <summary>Looks up the name registered under one 識別番号.</summary>
    public class ApplicantAttorneyCd : Lookup
    {
        public ApplicantAttorneyCdData m_data = new ApplicantAttorneyCdData();

        public ApplicantAttorneyCd(string applicantAttorneyCd)
        {
            var found = Find(0, applicantAttorneyCd);
            SetResult(found);
            if (m_error == e_NONE) m_data.applicantAttorneyName = found[0][1].Trim();
        }
    }

    public class ApplicantAttorneyEntry
    {
        public string applicantAttorneyCd = "";
    }

    public class ApplicantAttorneyData
    {
        public ApplicantAttorneyEntry[] applicantAttorney = new ApplicantAttorneyEntry[0];
    }

    /// <summary>Looks up every 識別番号 registered under one name.</summary>
    public class ApplicantAttorney : Lookup
    {
        public ApplicantAttorneyData m_data = new ApplicantAttorneyData();

        public ApplicantAttorney(string applicantAttorney)
        {
            var found = Find(1, applicantAttorney);
            SetResult(found);
            if (m_error == e_NONE)
            {
                m_data.applicantAttorney = found.Select(e => new ApplicantAttorneyEntry { applicantAttorneyCd = e[0].Trim() }).ToArray();
            }
        }
    }
}
