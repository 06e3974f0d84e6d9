/*
 * Keeps a bounded, duplicate-free list of entered command strings, oldest first, and lets callers
 * step backward and forward through it or cycle through only the entries that start with a typed
 * prefix. Add appends an entry, removes earlier copies of it, drops the oldest entry once the
 * depth is reached, and resets both navigation cursors. The list can be written to and read back
 * from an XML element named after the instance, holding a serializeHistory flag, one historyN
 * attribute per entry and a Length count. Reading it back replays each entry through Add.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SELLATIX
{
    class cHistory
    {
        private List<string> m_histList;
        private List<string> m_expList;
        /// <summary>
        /// Count of stored entries as tracked by Add; once it reaches m_histDepth, each new entry
        /// pushes out the oldest instead of growing the list.
        /// </summary>
        private int m_writeIndex;
        /// <summary>
        /// Cursor for ReadPrevious and ReadNext; Add sets it one past the newest entry.
        /// </summary>
        private int m_readIndex;
        private int m_histDepth;
        /// <summary>
        /// Static, so every instance shares it; Add stores the incoming string here so the
        /// IsDuplicate predicate can compare against it.
        /// </summary>
        private static string m_strToAdd = null;
        private bool m_serializeHistory;
        private int m_expIndex;
        /// <summary>
        /// Prefix given when an expansion cycle started; returned once the matches run out.
        /// </summary>
        private string m_expStr;
        private string m_name;
        public cHistory(string name, int depth)
        {
            m_name = name;
            m_histDepth = depth;
            m_readIndex = 0;
            m_writeIndex = 0;
            m_expIndex = 0;
            m_serializeHistory = true;
            m_histList = new List<string>();
            m_expList = new List<string>();
        }

        public bool IsHistAddableCommand(string str)
        {
            bool ret = false;
            // Any occurrence of NO_HIST excludes the string, not only the $NO_HIST$ marker, as
            // does an empty or whitespace-only string.
            if ((!str.Contains("NO_HIST")) && (str.Trim() != ""))
            {
                ret = true;
            }
            return ret;
        }

        public string ConvertToCommand(string str)
        {
            int Idx = 0;
            string t = "";
            // Carriage returns are left in place; only line feeds are stripped below.
            t = str.Replace("$NO_HIST$", "");

            //get rid of line feeds
            Idx = t.IndexOf('\n', 0);
            while (Idx != -1)
            {
                t = t.Remove(Idx,1);
                Idx = t.IndexOf('\n', 0);
            }
            return t;

        }

        public void Add(string str)
        {
            bool add = true;
            int Idx = 0;

            m_strToAdd = str;  

            // A repeat of the newest entry leaves the list untouched but still resets the cursors
            // below.
            if (m_histList.Count > 0)
            {
                if (m_histList[m_histList.Count - 1] == str)
                {
                    add = false;
                }
            }
            if (add)
            {
                // Removes every earlier copy so the string ends up only once, at the newest
                // position; each removal lowers the tracked count.
                Idx = m_histList.FindIndex(new Predicate<string>(IsDuplicate));
                while (Idx >= 0)
                {
                    m_histList.RemoveAt(Idx);
                    m_writeIndex--;

                    Idx = m_histList.FindIndex(new Predicate<string>(IsDuplicate));
                    if (m_writeIndex < 0)
                    {
                        m_writeIndex = 0;
                        Idx = -1;
                    }
                }

                // With depth 3 and list a,b,c, adding d removes a and the count stays 3, giving
                // b,c,d; adding b instead first removes b, drops the count to 2, then raises it
                // back to 3, giving a,c,b.
                if (m_writeIndex >= m_histDepth)
                {
                    m_histList.RemoveAt(0);
                }
                else
                {
                    m_writeIndex++;
                }

                m_histList.Add(str);
            }

            // The next ReadPrevious therefore returns the newest entry, while ReadNext returns an
            // empty string.
            m_readIndex = m_writeIndex;
            m_expIndex = m_expList.Count;
        }

        private static bool IsDuplicate(string s)
        {
            return s.Equals(m_strToAdd);
        }
        public void Clear()
        {
            m_histList.Clear();
            m_expList.Clear();
            m_readIndex = 0;
            m_writeIndex = 0;
            m_expIndex = 0;
        }

        public void SetSerializeEnable(Boolean value)
        {
            m_serializeHistory = value;
        }

        public bool GetSerializeEnable()
        {
            return m_serializeHistory;
        }
        
        public void CreateExpList(string exp)
        {
            int i = 0;
            m_expList.Clear();

            if (m_writeIndex == 0)
            {
                return;
            }

            for (i = 0; i <= (m_writeIndex - 1); i++)
            {
                // Prefix matching ignores case under the current culture; matches are kept oldest
                // first without repeats.
                if (m_histList[i].StartsWith(exp, true, System.Globalization.CultureInfo.CurrentCulture))
                {
                    if (!m_expList.Contains(m_histList[i]))
                    {
                        m_expList.Add(m_histList[i]);
                    }
                }
            }
        }
        
        public string ReadPrevExp(string exp, bool init)
        {
            string ret = "";
            if (init)
            {
                m_expStr = exp;
                CreateExpList(m_expStr);
                m_expIndex = m_expList.Count;
            }

            // Steps to the next older match, then returns the prefix and wraps: with matches "cd
            // a","cd b" and prefix "cd", calls give "cd b", "cd a", "cd", "cd b".
            if (m_expIndex != 0)
            {
                m_expIndex--;
                ret = m_expList[m_expIndex];
            }
            else
            {
                ret = m_expStr;
                m_expIndex = m_expList.Count;
            }
            return ret;
        }

        public string ReadPrevious()
        {
            string ret = "";
            // At the oldest entry the cursor stays put, so repeated calls keep returning it.
            if (m_readIndex > 0)
            {
                m_readIndex--;
            }
            if (m_readIndex < m_histList.Count)
            {
                ret = m_histList[m_readIndex];
            }
            return ret;
        }

        public string ReadNext()
        {
            string ret = "";
            // The cursor stops at the newest entry, so repeated calls keep returning it.
            if (m_readIndex < (m_writeIndex - 1))
            {
                m_readIndex++;
            }
            if (m_readIndex < m_histList.Count)
            {
                ret = m_histList[m_readIndex];
            }
            return ret;            
        }

        public void Serialize(System.Xml.XmlWriter writer)
        {
            int i = 0;
            writer.WriteStartElement(m_name);
            writer.WriteAttributeString("serializeHistory", m_serializeHistory.ToString());
            if (m_serializeHistory)
            {
                string str = "";
                string attrname;
                string strCompare;
                // Each walk stops when a call returns the same string twice, which relies on
                // stored entries being distinct, as Add keeps them; this one ends at the newest
                // entry and the next at the oldest.
                do
                {
                    strCompare = str;
                    str = ReadNext();

                } while (str != strCompare);

                strCompare = "";
                str = ReadPrevious();
                while (str != strCompare)
                {
                    strCompare = str;
                    str = ReadPrevious();
                }

                strCompare = "";
                // Writes entries oldest to newest as history0, history1 and so on, leaving the
                // read cursor on the newest entry.
                while (str != strCompare)
                {
                    attrname = "history" + i.ToString();
                    writer.WriteAttributeString(attrname, str);
                    strCompare = str;
                    str = ReadNext();
                    i++;
                }
             }
            writer.WriteAttributeString("Length", i.ToString());
            writer.WriteEndElement();
        }

        public void DeSerialize(System.Xml.XmlReader reader)
        {
            int Length = 0;
            int index = 0;
            string attrname = "";
            bool successful = false;
            this.Clear();
            // The flag stays false unless the attribute reads exactly "True", the form
            // bool.ToString writes.
            this.m_serializeHistory = false;
            reader.ReadToFollowing(m_name);
            if (reader.LocalName == m_name)
            {
                reader.MoveToAttribute("serializeHistory");
                if (reader.ReadAttributeValue())
                {
                    m_serializeHistory = (reader.ReadContentAsString().Equals("True"));
                }
                reader.MoveToAttribute("Length");
                if (reader.ReadAttributeValue())
                {
                    Length = reader.ReadContentAsInt();
                    if (Length > 0)
                    {
                        successful = true;
                        while ((index < Length) && successful)
                        {
                            attrname = "history" + index.ToString();
                            reader.MoveToAttribute(attrname);
                            if (reader.ReadAttributeValue())
                            {
                                // Replaying through Add reapplies duplicate removal and the depth
                                // limit, so a longer saved list keeps only its newest entries.
                                this.Add(reader.ReadContentAsString());
                            }
                            else
                            {
                                // A missing historyN attribute ends the load; entries read before
                                // it are kept.
                                successful = false;
                            }
                            index++;
                        }
                    }
                }
            }
        }
        
    }
}
