/*
 * Turns one XML result file of automatic checks into an HTML summary report. The constructor reads
 * the file at once through loadResult. That method fills a 25-row table from the TotalNum,
 * ErrorNum, ErrorRuleNum and Result elements, rolls detail rows up into six group rows and works
 * out a compliance percentage for each row. If any step throws, the constructor throws
 * InvalidDataException. produceSummaryRpt then only formats the stored rows, site URL, date and
 * page count into one HTML string, so it can be called any number of times after construction. The
 * err, itemnum and numflg arrays are scratch state shared between the parsing branches and the
 * roll-up step.
 */
using System;
using System.IO;
using System.Xml;

namespace KWAH44
{
    /// <summary>
    /// Holds the parsed counts for one result file; an instance exists only if loading succeeded,
    /// because a failed load throws out of the constructor before any report can be produced.
    /// </summary>
    class classPrepareSummaryRpt
    {
        /// <summary>
        /// Closes the site-information table that rptHeader leaves open and opens the results table
        /// with its four-column header row, so it must sit between firstTable and secondTable for
        /// the tables to nest correctly.
        /// </summary>
        private const string rptSummary = @"</table>
                                <h3 align=center>자　동　점　검　결　과</h3>
                                <table width=627 border=1 align=center cellpadding=4 cellspacing=0>
                                  <tr>
                                    <th width=299 bgcolor=#0000CC scope=col><span style=font-weight:bold;color:#ffffff>평가 항목</span></th>
                                    <th width=100 bgcolor=#0000CC scope=col><span style=font-weight:bold;color:#ffffff>항목수</span></th>
                                    <th width=100 bgcolor=#0000CC scope=col><span style=font-weight:bold;color:#ffffff>오류수</span></th>
                                    <th width=100 bgcolor=#0000CC scope=col><span style=font-weight:bold;color:#ffffff>준수율</span></th>
                                  </tr>
                                ";

        /// <summary>
        /// Location of the XML result file, handed to XmlTextReader in loadResult; this field hides
        /// System.IO.Path inside the class.
        /// </summary>
        private string Path;
        /// <summary>
        /// Error counts by attribute number: slots 0 to 12 take the ch0 to ch12 values of ErrorNum,
        /// slots 13 to 18 count ErrorRuleNum elements whose ch13 to ch18 is above zero, and slot 19
        /// counts ErrorRuleNum elements with any of those above zero.
        /// </summary>
        int[] err = new int[20];
        /// <summary>
        /// Per-element flags for the six ErrorRuleNum checks, set to 1 when a check is above zero
        /// and cleared after each element so that err[19] counts an element once however many
        /// checks fired.
        /// </summary>
        int[] numflg = new int[6];
        /// <summary>
        /// Item counts parsed from the ch0 to ch18 attributes of TotalNum, indexed by attribute
        /// number rather than by report row.
        /// </summary>
        int[] itemnum = new int[19];

        /// <summary>
        /// Receives the site URL and date from the Result element, and the page count after the
        /// roll-up; all three appear in the first table.
        /// </summary>
        classTestInfo bData = new classTestInfo();
        /// <summary>
        /// One entry per report row, in the same order as the errType labels: rows 0, 5, 9, 11, 14
        /// and 18 are group rows, and the rest are detail rows under them. Values are kept as
        /// strings, so counts go in through ToString and come back through float.Parse when
        /// percentages are computed.
        /// </summary>
        classTestResult4Summary[] check = new classTestResult4Summary[25];

        //종합평가결과 보고서 출력
        private string[] errType = new string[25] {
            "1. 대체 텍스트 제공",
            "&nbsp;&nbsp;&lt;img&gt; 대체텍스트 없음",
            "&nbsp;&nbsp;&lt;area&gt; 대체텍스트 없음",
            "&nbsp;&nbsp;&lt;input type=image&gt; 대체텍스트 없음",
            "&nbsp;&nbsp;&lt;applet&gt; 대체텍스트 없음",
            "2. 제목 제공",
            "&nbsp;&nbsp;  페이지 제목 없음",
            "&nbsp;&nbsp;&lt;frame&gt; 제목 없음",
            "&nbsp;&nbsp;&lt;iframe&gt; 제목 없음",
            "3. 기본언어 정의",
            "&nbsp;&nbsp;  기본언어 미정의",
            "4. 새창열림 사전공지",
            "&nbsp;&nbsp;&lt;a&gt; 알려지지 않은 새창열기",
            "&nbsp;&nbsp;&lt;area&gt; 알려지지 않은 새창열기",
            "5. 레이블 제공",
            "&nbsp;&nbsp;&lt;input&gt; 레이블 미제공",
            "&nbsp;&nbsp;&lt;textarea&gt; 레이블 미제공",
            "&nbsp;&nbsp;&lt;select&gt; 레이블 미제공",
            "6. 마크업 문법",
            "&nbsp;&nbsp;  id 중복 오류",
            "&nbsp;&nbsp;  속성이름 중복 오류",
            "&nbsp;&nbsp;  태그 열고 닫음 오류",
            "&nbsp;&nbsp;  닫는 태그 누락 오류",
            "&nbsp;&nbsp;  여는 태그 누락 오류",
            "&nbsp;&nbsp;  태그 중첩 오류"
        };

        /// <summary>
        /// Report pieces rebuilt from scratch on every produceSummaryRpt call; keeping them as
        /// fields carries nothing over between calls.
        /// </summary>
        string rptHeader = "";
        string firstTable = "";
        string secondTable = "";
        /// <summary>
        /// Absolute image paths placed unchanged into the img src attributes of the header.
        /// </summary>
        string mopasDir = "";
        string niaDir = "";

        /// <summary>
        /// Closes the results table opened by rptSummary, adds the notes list and ends the
        /// document, so it must be the last piece concatenated.
        /// </summary>
        private const string rptFooter = @"</table>
                                    <p>&nbsp;</p>
                                    <form id=form1 name=form1 method=post action='' fontsize=80%>
                                      <p>※ 주의사항</p>
                                      <ol>
                                        <li> K-WAH 자동평가는 웹 접근성 표준 중 기계적으로 평가 가능한 6개 항목에 대한 점검 결과만을 제공합니다.<br />
                                        </li>
                                        <li> 웹 접근성의 준수여부는 K-WAH 자동평가만으로 판단될 수 없으며, 반드시 웹접근성표준의 전체 지표에 따른 수동평가를 통해 준수 여부를 확인하여야 합니다.</li>
                                        <li> K-WAH가 수집하는 웹 페이지의 수집 순서는 네트워크의 속도에 따라 달라질 수 있습니다.<br />
                                        </li>
                                        <li> 평가항목 중 &ldquo;기본언어정의&rdquo;, &ldquo;마크업 문법&rdquo;의 준수율은 전체 수집페이지 수 대비 문제가 없는 페이지 수의 비율로 계산됩니다.</li>
                                      </ol>
                                    </form>
                                    </body>
                                    </html>
                                    ";

        #region constructor
        /// <summary>
        /// Rows must exist and read "0" before loadResult runs. A file without a TotalNum or
        /// ErrorNum element leaves those rows untouched, and the final pass in loadResult then
        /// shows them as "-".
        /// </summary>
        public classPrepareSummaryRpt(string path, string applDirectory)
        {
            Path = path;

            // Written fully qualified because inside this class the bare name Path refers to the
            // string field, not to System.IO.Path.
            mopasDir = System.IO.Path.Combine(applDirectory, "mopas.png");
            niaDir = System.IO.Path.Combine(applDirectory, "nia.png");

            // All 25 rows are created before any is written, since loadResult indexes them
            // directly by position.
            for (int i = 0; i < 25; i++)
            {
                check[i] = new classTestResult4Summary();
            }

            // Runs to 20 so every err slot starts at zero, including err[19], which the
            // ErrorRuleNum branch increases rather than assigns.
            for (int i = 0; i < 20; i++)
            {
                err[i] = 0;
            }

            // A "0" total is the marker that the final pass in loadResult turns into "-" for rows
            // the file never fills.
            for (int i = 0; i < 25; i++)
            {
                check[i].total = "0";
                check[i].error = "0";
            }

            // A result file that can't be read through gives no report.
            if (!loadResult())
                throw new InvalidDataException(path);
        }
        #endregion

        #region produce Function
        /// <summary>
        /// Builds the whole report as one string from state fixed by the constructor; it writes
        /// nothing to disk and changes no counts, so repeated calls give the same text.
        /// </summary>
        public string produceSummaryRpt()
        {
            string strSummary;

            // The URL from the result file is HTML-encoded before going into the title; the string
            // ends with an open table tag that rptSummary later closes.
            rptHeader = @"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" 
                                'http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd'>
                                <html xmlns='http://www.w3.org/1999/xhtml'>
                                <head>
                                <meta http-equiv=Content-Type content=text/html; charset=utf-8 />
                                <title>요약 보고서-" + System.Net.WebUtility.HtmlEncode(bData.stdUrl) + @"</title>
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
                                <table width='711' border=1 align=center cellpadding=4 cellspacing=0>";

            // Two rows of site information. URL and date are HTML-encoded, while pageSize is the
            // ch4 count as copied before the "-" substitution, so a zero count shows as 0 here.
            firstTable = @"<tr>
                            <th width=83 scope=row>웹사이트</th>
                            <td width=388>" + System.Net.WebUtility.HtmlEncode(bData.stdUrl) + @"</td>
                            <th width=96 scope=row>수집 페이지</th>
                            <td width=118><div align=center>" + bData.pageSize + @"&nbsp;페이지 </div></td>
                          </tr>
                          <tr>
                            <th width=83 scope=row>평가기준</th>
                            <td width=388>한국형 웹 콘텐츠 접근성 지침 2.0</td>
                            <th width=96 scope=row>검 사 일 자</th>
                            <td width=118><div align=center>" + System.Net.WebUtility.HtmlEncode(bData.date) + @"</div></td>
                          </tr>";

            // One row per check entry in index order, with the shaded background on group rows 0,
            // 5, 9, 11, 14 and 18. errType labels are inserted without encoding because they
            // already carry HTML entities; they are assigned only when a TotalNum element was
            // read.
            secondTable = @"<tr>
                            <th scope=row bgcolor=#eeeeFF><div align=left>" + check[0].errType + @"</div></th>
                            <td bgcolor=#eeeeFF><div align=center>" + check[0].total + @"</div></td>
                            <td bgcolor=#eeeeFF><div align=center>" + check[0].error + @"</div></td>
                            <td bgcolor=#eeeeFF><div align=center>" + check[0].per + @"</div></td>
                          </tr>
                          <tr>
                            <th scope=row><div align=left>" + check[1].errType + @"</div></th>
                            <td><div align=center>" + check[1].total + @"</div></td>
                            <td><div align=center>" + check[1].error + @"</div></td>
                            <td><div align=center>" + check[1].per + @"</div></td>
                          </tr>
                          <tr>
                            <th scope=row><div align=left>" + check[2].errType + @"</div></th>
                            <td><div align=center>" + check[2].total + @"</div></td>
                            <td><div align=center>" + check[2].error + @"</div></td>
                            <td><div align=center>" + check[2].per + @"</div></td>
                          </tr>
                           <tr>
                            <th scope=row><div align=left>" + check[3].errType + @"</div></th>
                            <td><div align=center>" + check[3].total + @"</div></td>
                            <td><div align=center>" + check[3].error + @"</div></td>
                            <td><div align=center>" + check[3].per + @"</div></td>
                          </tr>
                          <tr>
                            <th scope=row><div align=left>" + check[4].errType + @"</div></th>
                            <td><div align=center>" + check[4].total + @"</div></td>
                            <td><div align=center>" + check[4].error + @"</div></td>
                            <td><div align=center>" + check[4].per + @"</div></td>
                          </tr>
                           <tr>
                            <th scope=row bgcolor=#eeeeFF><div align=left>" + check[5].errType + @"</div></th>
                            <td bgcolor=#eeeeFF><div align=center>" + check[5].total + @"</div></td>
                            <td bgcolor=#eeeeFF><div align=center>" + check[5].error + @"</div></td>
                            <td bgcolor=#eeeeFF><div align=center>" + check[5].per + @"</div></td>
                          </tr>
                           <tr>
                            <th scope=row><div align=left>" + check[6].errType + @"</div></th>
                            <td><div align=center>" + check[6].total + @"</div></td>
                            <td><div align=center>" + check[6].error + @"</div></td>
                            <td><div align=center>" + check[6].per + @"</div></td>
                          </tr>
                           <tr>
                            <th scope=row><div align=left>" + check[7].errType + @"</div></th>
                            <td><div align=center>" + check[7].total + @"</div></td>
                            <td><div align=center>" + check[7].error + @"</div></td>
                            <td><div align=center>" + check[7].per + @"</div></td>
                          </tr>
                           <tr>
                            <th scope=row><div align=left>" + check[8].errType + @"</div></th>
                            <td><div align=center>" + check[8].total + @"</div></td>
                            <td><div align=center>" + check[8].error + @"</div></td>
                            <td><div align=center>" + check[8].per + @"</div></td>
                          </tr>
                           <tr>
                            <th scope=row bgcolor=#eeeeFF><div align=left>" + check[9].errType + @"</div></th>
                            <td bgcolor=#eeeeFF><div align=center>" + check[9].total + @"</div></td>
                            <td bgcolor=#eeeeFF><div align=center>" + check[9].error + @"</div></td>
                            <td bgcolor=#eeeeFF><div align=center>" + check[9].per + @"</div></td>
                          </tr>
                           <tr>
                            <th scope=row><div align=left>" + check[10].errType + @"</div></th>
                            <td><div align=center>" + check[10].total + @"</div></td>
                            <td><div align=center>" + check[10].error + @"</div></td>
                            <td><div align=center>" + check[10].per + @"</div></td>
                          </tr>
                           <tr>
                            <th scope=row bgcolor=#eeeeFF><div align=left>" + check[11].errType + @"</div></th>
                            <td bgcolor=#eeeeFF><div align=center>" + check[11].total + @"</div></td>
                            <td bgcolor=#eeeeFF><div align=center>" + check[11].error + @"</div></td>
                            <td bgcolor=#eeeeFF><div align=center>" + check[11].per + @"</div></td>
                          </tr>
                           <tr>
                            <th scope=row><div align=left>" + check[12].errType + @"</div></th>
                            <td><div align=center>" + check[12].total + @"</div></td>
                            <td><div align=center>" + check[12].error + @"</div></td>
                            <td><div align=center>" + check[12].per + @"</div></td>
                          </tr>
                           <tr>
                            <th scope=row><div align=left>" + check[13].errType + @"</div></th>
                            <td><div align=center>" + check[13].total + @"</div></td>
                            <td><div align=center>" + check[13].error + @"</div></td>
                            <td><div align=center>" + check[13].per + @"</div></td>
                          </tr>
                           <tr>
                            <th scope=row bgcolor=#eeeeFF><div align=left>" + check[14].errType + @"</div></th>
                            <td bgcolor=#eeeeFF><div align=center>" + check[14].total + @"</div></td>
                            <td bgcolor=#eeeeFF><div align=center>" + check[14].error + @"</div></td>
                            <td bgcolor=#eeeeFF><div align=center>" + check[14].per + @"</div></td>
                          </tr>
                           <tr>
                            <th scope=row><div align=left>" + check[15].errType + @"</div></th>
                            <td><div align=center>" + check[15].total + @"</div></td>
                            <td><div align=center>" + check[15].error + @"</div></td>
                            <td><div align=center>" + check[15].per + @"</div></td>
                          </tr>
                           <tr>
                            <th scope=row><div align=left>" + check[16].errType + @"</div></th>
                            <td><div align=center>" + check[16].total + @"</div></td>
                            <td><div align=center>" + check[16].error + @"</div></td>
                            <td><div align=center>" + check[16].per + @"</div></td>
                          </tr>
                           <tr>
                            <th scope=row><div align=left>" + check[17].errType + @"</div></th>
                            <td><div align=center>" + check[17].total + @"</div></td>
                            <td><div align=center>" + check[17].error + @"</div></td>
                            <td><div align=center>" + check[17].per + @"</div></td>
                          </tr>
                           <tr>
                            <th scope=row bgcolor=#eeeeFF><div align=left>" + check[18].errType + @"</div></th>
                            <td bgcolor=#eeeeFF><div align=center>" + check[18].total + @"</div></td>
                            <td bgcolor=#eeeeFF><div align=center>" + check[18].error + @"</div></td>
                            <td bgcolor=#eeeeFF><div align=center>" + check[18].per + @"</div></td>
                          </tr>
                           <tr>
                            <th scope=row><div align=left>" + check[19].errType + @"</div></th>
                            <td><div align=center>" + check[19].total + @"</div></td>
                            <td><div align=center>" + check[19].error + @"</div></td>
                            <td><div align=center>" + check[19].per + @"</div></td>
                          </tr>
                           <tr>
                            <th scope=row><div align=left>" + check[20].errType + @"</div></th>
                            <td><div align=center>" + check[20].total + @"</div></td>
                            <td><div align=center>" + check[20].error + @"</div></td>
                            <td><div align=center>" + check[20].per + @"</div></td>
                          </tr> 
                         <tr>
                            <th scope=row><div align=left>" + check[21].errType + @"</div></th>
                            <td><div align=center>" + check[21].total + @"</div></td>
                            <td><div align=center>" + check[21].error + @"</div></td>
                            <td><div align=center>" + check[21].per + @"</div></td>
                          </tr>
                          <tr>
                            <th scope=row><div align=left>" + check[22].errType + @"</div></th>
                            <td><div align=center>" + check[22].total + @"</div></td>
                            <td><div align=center>" + check[22].error + @"</div></td>
                            <td><div align=center>" + check[22].per + @"</div></td>
                          </tr>
                           <tr>
                            <th scope=row><div align=left>" + check[23].errType + @"</div></th>
                            <td><div align=center>" + check[23].total + @"</div></td>
                            <td><div align=center>" + check[23].error + @"</div></td>
                            <td><div align=center>" + check[23].per + @"</div></td>
                          </tr>
                           <tr>
                            <th scope=row><div align=left>" + check[24].errType + @"</div></th>
                            <td><div align=center>" + check[24].total + @"</div></td>
                            <td><div align=center>" + check[24].error + @"</div></td>
                            <td><div align=center>" + check[24].per + @"</div></td>
                          </tr>

                        ";
            // Concatenation order follows the table nesting: header and firstTable, then
            // rptSummary switching tables, then the rows, then the footer.
            strSummary = rptHeader + firstTable + rptSummary + secondTable + rptFooter;
            return strSummary;
        }
        #endregion

        #region END
        /// <summary>
        /// Reads the result file in one forward pass and returns true only if every parse and
        /// calculation succeeded. Any exception, such as a missing attribute passed to int.Parse as
        /// null or a non-numeric value, lands in the catch and yields false.
        /// </summary>
        private bool loadResult()
        {
            XmlTextReader reader = null;
            int i, j, k, l;
            float total, temppage;

            try
            {
                reader = new System.Xml.XmlTextReader(Path);

                // Elements are matched by name wherever they sit in the tree, and a name that
                // appears more than once is handled each time it appears.
                while (reader.Read())
                {
                    // The HasAttributes test keeps end tags of the same name from matching,
                    // because end elements carry no attributes.
                    if (reader.Name == "TotalNum" && reader.HasAttributes)
                    {
                        // Labels are copied only in this branch, so a file without TotalNum gives
                        // rows with no errType text assigned.
                        for (i = 0; i < 25; i++)
                        {
                            check[i].errType = errType[i];
                        }
                        // Attribute numbers do not follow row order: ch0 to ch3 fill rows 1 to 4,
                        // ch4 fills row 10, ch5 to ch7 fill rows 6 to 8, ch8 and ch9 fill rows 12
                        // and 13, ch10 to ch12 fill rows 15 to 17, and ch13 to ch18 fill rows 19
                        // to 24. A later TotalNum replaces these values rather than adding to
                        // them.
                        itemnum[0] = int.Parse(reader.GetAttribute("ch0")); check[1].total = itemnum[0].ToString();
                        itemnum[1] = int.Parse(reader.GetAttribute("ch1")); check[2].total = itemnum[1].ToString();
                        itemnum[2] = int.Parse(reader.GetAttribute("ch2")); check[3].total = itemnum[2].ToString();
                        itemnum[3] = int.Parse(reader.GetAttribute("ch3")); check[4].total = itemnum[3].ToString();
                        // ch4 also becomes the total of every markup row and the page count shown
                        // in the first table.
                        itemnum[4] = int.Parse(reader.GetAttribute("ch4")); check[10].total = itemnum[4].ToString();
                        itemnum[5] = int.Parse(reader.GetAttribute("ch5")); check[6].total = itemnum[5].ToString();
                        itemnum[6] = int.Parse(reader.GetAttribute("ch6")); check[7].total = itemnum[6].ToString();
                        itemnum[7] = int.Parse(reader.GetAttribute("ch7")); check[8].total = itemnum[7].ToString();
                        itemnum[8] = int.Parse(reader.GetAttribute("ch8")); check[12].total = itemnum[8].ToString();
                        itemnum[9] = int.Parse(reader.GetAttribute("ch9")); check[13].total = itemnum[9].ToString();
                        itemnum[10] = int.Parse(reader.GetAttribute("ch10")); check[15].total = itemnum[10].ToString();
                        itemnum[11] = int.Parse(reader.GetAttribute("ch11")); check[16].total = itemnum[11].ToString();
                        itemnum[12] = int.Parse(reader.GetAttribute("ch12")); check[17].total = itemnum[12].ToString();
                        // The totals written to rows 19 to 24 here are replaced after the loop by
                        // the row 9 total.
                        itemnum[13] = int.Parse(reader.GetAttribute("ch13")); check[19].total = itemnum[13].ToString();
                        itemnum[14] = int.Parse(reader.GetAttribute("ch14")); check[20].total = itemnum[14].ToString();
                        itemnum[15] = int.Parse(reader.GetAttribute("ch15")); check[21].total = itemnum[15].ToString();
                        itemnum[16] = int.Parse(reader.GetAttribute("ch16")); check[22].total = itemnum[16].ToString();
                        itemnum[17] = int.Parse(reader.GetAttribute("ch17")); check[23].total = itemnum[17].ToString();
                        itemnum[18] = int.Parse(reader.GetAttribute("ch18")); check[24].total = itemnum[18].ToString();

                    }
                    else if (reader.Name == "ErrorNum" && reader.HasAttributes)
                    {
                        // Uses the same attribute-to-row mapping as TotalNum for ch0 to ch12.
                        // Values are assigned, not summed, so only the last ErrorNum element
                        // counts.
                        err[0] = int.Parse(reader.GetAttribute("ch0")); check[1].error = err[0].ToString();
                        err[1] = int.Parse(reader.GetAttribute("ch1")); check[2].error = err[1].ToString();
                        err[2] = int.Parse(reader.GetAttribute("ch2")); check[3].error = err[2].ToString();
                        err[3] = int.Parse(reader.GetAttribute("ch3")); check[4].error = err[3].ToString();
                        err[4] = int.Parse(reader.GetAttribute("ch4")); check[10].error = err[4].ToString();
                        err[5] = int.Parse(reader.GetAttribute("ch5")); check[6].error = err[5].ToString();
                        err[6] = int.Parse(reader.GetAttribute("ch6")); check[7].error = err[6].ToString();
                        err[7] = int.Parse(reader.GetAttribute("ch7")); check[8].error = err[7].ToString();
                        err[8] = int.Parse(reader.GetAttribute("ch8")); check[12].error = err[8].ToString();
                        err[9] = int.Parse(reader.GetAttribute("ch9")); check[13].error = err[9].ToString();
                        err[10] = int.Parse(reader.GetAttribute("ch10")); check[15].error = err[10].ToString();
                        err[11] = int.Parse(reader.GetAttribute("ch11")); check[16].error = err[11].ToString();
                        err[12] = int.Parse(reader.GetAttribute("ch12")); check[17].error = err[12].ToString();
                    }
                    else if (reader.Name == "ErrorRuleNum" && reader.HasAttributes)      //마크업 문법 오류
                    {
                        // Each ErrorRuleNum element is scored by presence, not size: a value of 5
                        // adds 1 just as a value of 1 does, so rows 19 to 24 count elements with
                        // that error rather than occurrences of it.
                        if (int.Parse(reader.GetAttribute("ch13")) > 0)
                        { err[13]++; check[19].error = err[13].ToString(); numflg[0] = 1; }
                        if (int.Parse(reader.GetAttribute("ch14")) > 0)
                        { err[14]++; check[20].error = err[14].ToString(); numflg[1] = 1; }
                        if (int.Parse(reader.GetAttribute("ch15")) > 0)
                        { err[15]++; check[21].error = err[15].ToString(); numflg[2] = 1; }
                        if (int.Parse(reader.GetAttribute("ch16")) > 0)
                        { err[16]++; check[22].error = err[16].ToString(); numflg[3] = 1; }
                        if (int.Parse(reader.GetAttribute("ch17")) > 0)
                        { err[17]++; check[23].error = err[17].ToString(); numflg[4] = 1; }
                        if (int.Parse(reader.GetAttribute("ch18")) > 0)
                        { err[18]++; check[24].error = err[18].ToString(); numflg[5] = 1; }
                        // Example: ch13=2, ch14=0, ch15=5 and the rest 0 add one each to err[13]
                        // and err[15] and give j=2 and k=1, so err[19] rises by one, not two.
                        j = numflg[0] + numflg[1] + numflg[2] + numflg[3] + numflg[4] + numflg[5];
                        k = 0;
                        if (j > 0) k = 1; else k = 0;
                        err[19] = err[19] + k;

                        // Clearing the flags keeps one element's findings from leaking into the
                        // next element's k.
                        for (l = 0; l < 6; l++)
                        {
                            numflg[l] = 0;
                        }
                    }
                    else if (reader.Name == "Result" && reader.HasAttributes)
                    {
                        // If several Result elements appear, the last one read sets the URL and
                        // date.
                        bData.stdUrl = reader.GetAttribute("StdUrl");
                        bData.date = reader.GetAttribute("Date");
                    }
                }
                // Group rows sum their detail errors: row 0 from err 0 to 3, row 5 from err 5 to
                // 7, row 9 from err 4, row 11 from err 8 and 9, and row 14 from err 10 to 12. Row
                // 18 takes err[19], the count of elements with any markup error, not the sum of
                // rows 19 to 24.
                check[0].error = (err[0] + err[1] + err[2] + err[3]).ToString();
                check[5].error = (err[7] + err[5] + err[6]).ToString();
                check[9].error = err[4].ToString();
                check[11].error = (err[8] + err[9]).ToString();
                check[14].error = (err[10] + err[11] + err[12]).ToString();
                check[18].error = err[19].ToString();

                // Totals roll up the same way from itemnum; for example, ch0 to ch3 of 10, 2, 0
                // and 1 give row 0 a total of 13.
                check[0].total = (itemnum[0] + itemnum[1] + itemnum[2] + itemnum[3]).ToString();
                check[5].total = (itemnum[5] + itemnum[6] + itemnum[7]).ToString();
                check[9].total = itemnum[4].ToString();
                check[11].total = (itemnum[8] + itemnum[9]).ToString();
                check[14].total = (itemnum[10] + itemnum[11] + itemnum[12]).ToString();
                // Rows 18 to 24 all share the row 9 string, the ch4 count, so their compliance is
                // error-free elements over that count.
                check[18].total = check[19].total = check[20].total = check[21].total = check[9].total;
                check[22].total = check[23].total = check[24].total = check[9].total;
                // Copied before the final pass, so it keeps "0" even when row 9 is turned into
                // "-".
                bData.pageSize = check[9].total;

                // The file is released here; the pass below needs only the stored strings.
                reader.Close();

                // Turns each row's counts into display strings for the compliance column and the
                // per-item error rate.
                for (l = 0; l < 25; l++)
                {
                    // Rows with nothing to check show "-" in all three columns instead of a
                    // percentage or a division by zero.
                    if (check[l].total == "0" || check[l].total == "-")
                    {
                        check[l].total = "-";
                        check[l].error = "-";
                        check[l].per = "-";
                    }
                    else
                    {
                        // A negative total skips the percentage and leaves per unassigned, while
                        // page is still computed below.
                        if (float.Parse(check[l].total) > 0)
                        {
                            // Compliance is error-free items over all items: a total of 40 with 3
                            // errors gives (40 - 3) * 100 / 40 = 92.5, shown as "92.5".
                            total = ((float.Parse(check[l].total) - float.Parse(check[l].error)) * 100) / float.Parse(check[l].total);
                            check[l].per = string.Format("{0:F1}", total);
                        }
                        // Errors per item: 4 errors over a total of 40 give 0.1, formatted as
                        // "0.1".
                        temppage = float.Parse(check[l].error) / float.Parse(check[l].total);
                        check[l].page = string.Format("{0:F1}", temppage); //페이지당 오류민도 설정
                    }
                }

                return true;
            }
            catch
            {
                // The reader can still be open when the exception came during reading, so it is
                // closed here before failure is reported.
                if (reader != null)
                    reader.Close();
                return false;
            }
        }
        #endregion
    }
}
