/*
 * A keyboard button that holds its key as a cFkey: the text it shows and the value it sends.
 * The key is saved and loaded as one XML element named after the button.
 */
using System.Windows.Forms;
using System.Xml;
using SELLATIX;

namespace sellatixButton
{
    public class fbutton : Button
    {
        private cFkey m_key = new cFkey();

        //////////////////////////////////////////////////////////////////////////
        // Designer-set properties
        //////////////////////////////////////////////////////////////////////////
        public int ButtonValue { get; set; }
        public int ButtonValueTest { get; set; }
        public string ConfigXmlFile { get; set; }

        //////////////////////////////////////////////////////////////////////////
        public void SetKeyText(string keyText)
        {
            m_key.SetKeyText(keyText);
            Text = keyText;
        }

        //////////////////////////////////////////////////////////////////////////
        public void SetKeyValue(string keyValue)
        {
            m_key.SetKeyValue(keyValue);
        }

        //////////////////////////////////////////////////////////////////////////
        public string GetKeyValue()
        {
            return m_key.GetKeyValue();
        }

        //////////////////////////////////////////////////////////////////////////
        public void Serialize(XmlWriter writer)
        {
            writer.WriteStartElement(Name);
            writer.WriteAttributeString("KeyText", m_key.GetKeyText());
            writer.WriteAttributeString("KeyValue", m_key.GetKeyValue());
            writer.WriteEndElement();
        }

        //////////////////////////////////////////////////////////////////////////
        public void DeSerialize(XmlReader reader)
        {
            // A missing element or attribute leaves the key as it is.
            reader.ReadToFollowing(Name);

            if (reader.LocalName == Name)
            {
                reader.MoveToAttribute("KeyText");
                if (reader.ReadAttributeValue())
                {
                    SetKeyText(reader.ReadContentAsString());
                }

                reader.MoveToAttribute("KeyValue");
                if (reader.ReadAttributeValue())
                {
                    SetKeyValue(reader.ReadContentAsString());
                }
            }
        }
    }
}
