/*
 * Holds one key as a pair of strings: its text and its value. The fields are public, so the
 * getters and setters and direct field access read and write the same data.
 */
namespace SELLATIX
{
    class cFkey
    {
        //////////////////////////////////////////////////////////////////////////
        // Key management
        //////////////////////////////////////////////////////////////////////////
        public string m_keyText;
        public string m_keyValue;
       
        public cFkey(string keyText, string keyValue)
        {
            m_keyText = keyText;
            m_keyValue = keyValue;
        }

        /// <summary>
        /// Both strings start empty rather than null, so GetKeyText and GetKeyValue never return
        /// null for a key built this way.
        /// </summary>
        public cFkey()
        {
            m_keyText = "";
            m_keyValue = "";
        }

        //////////////////////////////////////////////////////////////////////////
        public void SetKeyText(string keyText)
        {
            m_keyText = keyText;
        }

        //////////////////////////////////////////////////////////////////////////
        public void SetKeyValue(string keyValue)
        {
            m_keyValue = keyValue;
        }

        //////////////////////////////////////////////////////////////////////////
        public string GetKeyText()
        {
            return m_keyText;
        }

        //////////////////////////////////////////////////////////////////////////
        public string GetKeyValue()
        {
            return m_keyValue;
        }
        //////////////////////////////////////////////////////////////////////////
    }
}
