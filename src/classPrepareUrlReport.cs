/*
 * Reads a result file once, when the object is built, and turns it into an XHTML report.
 * loadResult walks the XML forward: the Result element fills bData with the site URL and date, and
 * each ErrorRuleNum element's 19 item counts are folded into six category totals with categorySum
 * and stored in pages under the URL of the last CheckSite seen. produceUrlReport then writes the
 * header tables from bData and one table row per entry of pages, in file order. Both methods share
 * only bData and pages, so produceUrlReport reflects whatever loadResult managed to read.
 */
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Xml;

namespace KWAH44
{
    /// <summary>
    /// Builds the per-page error report (FormAutoUrlbaseRpt) from a result file: one row per checked
    /// page with its errors in the six categories, in the look of classPrepareSummaryRpt.
    /// </summary>
    class classPrepareUrlReport
    {
        /// <summary>
        /// The check items (ch0 to ch18) of each of the six categories, in the order of
        /// ClassResultViewControl.Category and of the result view's item tree.
        /// </summary>
        internal static readonly int[][] categoryItems = new int[][] {
            new int[] { 0, 1, 2, 3 },
            new int[] { 5, 6, 7 },
            new int[] { 4 },
            new int[] { 8, 9 },
            new int[] { 10, 11, 12 },
            new int[] { 13, 14, 15, 16, 17, 18 }
        };

        /// <summary>
        /// The result file's path; this field hides System.IO.Path inside the class, which is why
        /// the constructor names System.IO.Path in full.
        /// </summary>
        private string Path;
        private string mopasDir = "";
        private string niaDir = "";

        classTestInfo bData = new classTestInfo();
        /// <summary>
        /// One entry per CheckSite element, in file order.
        /// </summary>
        List<classTestResult4Url> pages = new List<classTestResult4Url>();

        /// <summary>
        /// Reads the result file right away, as classPrepareSummaryRpt does; a file that cannot be
        /// read gives a report with the pages read before the failure.
        /// </summary>
        public classPrepareUrlReport(string path, string programDir)
        {
            Path = path;

            // Full paths of the two logo images, put as they are into the img src attributes of
            // the report header.
            mopasDir = System.IO.Path.Combine(programDir, "mopas.png");
            niaDir = System.IO.Path.Combine(programDir, "nia.png");

            // The bool result is dropped: after a failure the report simply has fewer rows, or
            // none.
            loadResult();
        }

        /// <summary>
        /// Sums the counts of one category's items.
        /// </summary>
        internal static int categorySum(int[] counts, int category)
        {
            // Example: with ch0 to ch3 equal to 1, 0, 2, 0, category 0 sums to 3; category 2 reads
            // ch4 alone, so items are not grouped in numeric order. A category outside 0 to 5
            // throws.
            int sum = 0;
            foreach (int ch in categoryItems[category])
            {
                sum += counts[ch];
            }
            return sum;
        }

        /// <summary>
        /// Needs no setup beyond the constructor; calling it again builds the same text.
        /// </summary>
        public string produceUrlReport()
        {
            // Header and logo lines as in classPrepareSummaryRpt.produceSummaryRpt.
            StringBuilder sb = new StringBuilder();
            // pages.Count is the number of ErrorRuleNum elements read, which is what the header
            // reports as collected pages. The site URL and date are HTML-encoded because they come
            // from the file.
            sb.Append(@"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" 
                                'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>
                                <html xmlns='http://www.w3.org/1999/xhtml'>
                                <head>
                                <meta http-equiv=Content-Type content=text/html; charset=utf-8 />
                                <title>페이지별 오류 보고서-" + WebUtility.HtmlEncode(bData.stdUrl) + @"</title>
                                <style type='text/css'> 
                                table {
	                                font-style: '맑은 고딕' gulim, sans-serif;
	                                font-weight: normal;
                                }
                                body,td,th {
	                                font-size: 12px;
                                    font-family:'맑은 고딕',gulim, sans-serif;
                                }
                                body {
	                                margin-left: 10px;
	                                margin-top: 10px;
	                                margin-right: 10px;
	                                margin-bottom: 10px;
                                }
                                </style></head> 
                                <body>
                                <h1 align= center>웹 접근성 자동점검 보고서</h1>
                                <p align=right><img src='" + mopasDir + @"' width=149 height=48 alt=행정안전부 /><img src='" + niaDir + @"' width=183 height=45 alt=한국정보화진흥원 /></p>
                                <table width='711' border=1 align=center cellpadding=4 cellspacing=0>
                                <tr>
                                  <th width=83 scope=row>웹사이트</th>
                                  <td width=388>" + WebUtility.HtmlEncode(bData.stdUrl) + @"</td>
                                  <th width=96 scope=row>수집 페이지</th>
                                  <td width=118><div align=center>" + pages.Count + @"&nbsp;페이지 </div></td>
                                </tr>
                                <tr>
                                  <th width=83 scope=row>평가기준</th>
                                  <td width=388>한국형 웹 콘텐츠 접근성 지침 2.0</td>
                                  <th width=96 scope=row>검 사 일 자</th>
                                  <td width=118><div align=center>" + WebUtility.HtmlEncode(bData.date) + @"</div></td>
                                </tr>
                                </table>
                                <h3 align=center>페　이　지　별　오　류</h3>
                                <table width=711 border=1 align=center cellpadding=4 cellspacing=0>
                                <tr>
                                  <th bgcolor=#0000CC scope=col><span style=font-weight:bold;color:#ffffff>번호</span></th>
                                  <th bgcolor=#0000CC scope=col><span style=font-weight:bold;color:#ffffff>URL</span></th>
                                  <th bgcolor=#0000CC scope=col><span style=font-weight:bold;color:#ffffff>대체 텍스트</span></th>
                                  <th bgcolor=#0000CC scope=col><span style=font-weight:bold;color:#ffffff>제목</span></th>
                                  <th bgcolor=#0000CC scope=col><span style=font-weight:bold;color:#ffffff>기본언어</span></th>
                                  <th bgcolor=#0000CC scope=col><span style=font-weight:bold;color:#ffffff>새창열림</span></th>
                                  <th bgcolor=#0000CC scope=col><span style=font-weight:bold;color:#ffffff>레이블</span></th>
                                  <th bgcolor=#0000CC scope=col><span style=font-weight:bold;color:#ffffff>마크업</span></th>
                                </tr>
");
            for (int i = 0; i < pages.Count; i++)
            {
                classTestResult4Url p = pages[i];
                // Row numbers start at 1. The six count cells follow the header's column order.
                sb.Append("<tr><td align=center>" + (i + 1) + "</td><td>" + WebUtility.HtmlEncode(p.evalurl) + "</td>"
                          + "<td align=center>" + p.rtextcnt + "</td><td align=center>" + p.titlecnt + "</td>"
                          + "<td align=center>" + p.basiccnt + "</td><td align=center>" + p.blankcnt + "</td>"
                          + "<td align=center>" + p.labelcnt + "</td><td align=center>" + p.markupcnt + "</td></tr>\r\n");
            }
            // Closes the page-error table and the document opened in the header text.
            sb.Append("</table>\r\n</body>\r\n</html>\r\n");
            return sb.ToString();
        }

        /// <summary>
        /// One forward pass: a CheckSite gives the URL, its ErrorRuleNum the page's error counts.
        /// </summary>
        private bool loadResult()
        {
            // Declared outside try so the catch can close it.
            XmlTextReader reader = null;
            // Carries over from one CheckSite to the following ErrorRuleNum elements; an
            // ErrorRuleNum before any CheckSite gets a null URL.
            string url = null;
            // Reused for every page; each ErrorRuleNum sets all 19 entries before they are summed,
            // so no count leaks from the page before.
            int[] errors = new int[19];

            try
            {
                reader = new XmlTextReader(Path);
                // External entities and DTDs are not fetched while reading.
                reader.XmlResolver = null;

                while (reader.Read())
                {
                    // Name also matches end tags; the HasAttributes test keeps those from being
                    // handled a second time.
                    if (reader.Name == "Result" && reader.HasAttributes)
                    {
                        // A later Result element would overwrite these values.
                        bData.stdUrl = reader.GetAttribute("StdUrl");
                        bData.date = reader.GetAttribute("Date");
                    }
                    else if (reader.Name == "CheckSite" && reader.HasAttributes)
                    {
                        url = reader.GetAttribute("url");
                    }
                    else if (reader.Name == "ErrorRuleNum" && reader.HasAttributes)
                    {
                        for (int ch = 0; ch < 19; ch++)
                        {
                            // A missing or non-numeric chN attribute throws, ending the pass in
                            // the catch; pages already added stay.
                            errors[ch] = int.Parse(reader.GetAttribute("ch" + ch));
                        }
                        // The six category totals are passed in categoryItems order, 0 to 5.
                        pages.Add(new classTestResult4Url(url, categorySum(errors, 0), categorySum(errors, 1),
                                                          categorySum(errors, 2), categorySum(errors, 3),
                                                          categorySum(errors, 4), categorySum(errors, 5)));
                    }
                }
                reader.Close();
                return true;
            }
            catch
            {
                // Null when creating the reader itself failed.
                if (reader != null)
                    reader.Close();
                return false;
            }
        }
    }
}
