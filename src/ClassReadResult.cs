/*
 * Reads an evaluation result XML file from start to end with a streaming reader and reports
 * whether the read succeeded. The method returns true only when every node is read and each ch0
 * attribute on the ErrorRuleNum, ErrorNum and TotalNum elements parses as an integer; any
 * exception gives false.
 */
using System.Xml;

namespace KWAH44
{    
    class ClassReadResult
    {        
        /// <summary>
        /// 평가결과 파일 로드
        /// </summary>
        /// <param name="rstfilename"></param>
        /// <returns></returns>
        public bool loadSampleProjectResult(string rstfilename)
        {
            bool retValue = false;
            XmlTextReader xmlreader = null;
            
            try
            {
                xmlreader = new XmlTextReader(rstfilename);
                // A null resolver stops the reader from loading external resources such as a
                // referenced DTD.
                xmlreader.XmlResolver = null;

                while (xmlreader.Read())
                {
                    // End tags carry the same element name but no attributes, so the HasAttributes
                    // check limits each branch to start tags.
                    if (xmlreader.Name == "Result" && xmlreader.HasAttributes)
                    {
                        xmlreader.GetAttribute("StdUrl");
                    }
                    else if (xmlreader.Name == "CheckSite" && xmlreader.HasAttributes)
                    {
                        xmlreader.GetAttribute("url");
                    }
                    else if (xmlreader.Name == "ErrorRuleNum" && xmlreader.HasAttributes)
                    {
                        // If ch0 is missing, GetAttribute returns null and int.Parse throws, so
                        // control moves to the catch block and the result is false.
                        int.Parse(xmlreader.GetAttribute("ch0"));
                    }
                    else if (xmlreader.Name == "ErrorNum" && xmlreader.HasAttributes)
                    {
                        int.Parse(xmlreader.GetAttribute("ch0"));
                    }
                    else if (xmlreader.Name == "TotalNum" && xmlreader.HasAttributes)
                    {
                        int.Parse(xmlreader.GetAttribute("ch0"));
                    }
                    
                }

                xmlreader.Close();

                retValue = true;
            }
            catch
            {                
                if (xmlreader != null)
                    xmlreader.Close();
            }

            return retValue;
        }

    }
}
