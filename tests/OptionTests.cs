using System;
using System.IO;
using KWAH44;
using Xunit;

namespace KWAH44.Tests
{
    public class OptionTests
    {
        [Fact]
        public void CodesMapToComboIndexesAndBack()
        {
            // Combo indexes: utf-8 is 1 and utf-16 is 2. For DTD, XHTML is 1 and HTML5 is 2.
            Assert.Equal(1, Option.getEncodingIndex("utf-8"));
            Assert.Equal("utf-16", Option.setEncoding(2));
            Assert.Equal(2, Option.getDTD("HTML5"));
            Assert.Equal("XHTML", Option.setDTD(1));
        }

        [Fact]
        public void UnknownCodeAndOutsideIndexFallBackToTheFirstItem()
        {
            // Item 0 is the fallback for an unknown or null code and for an index outside 0..2,
            // e.g. -1 or 3.
            Assert.Equal(0, Option.getEncodingIndex("latin-1"));
            Assert.Equal(0, Option.getDTD(null));
            Assert.Equal("euc-kr", Option.setEncoding(-1));
            Assert.Equal("HTML4", Option.setDTD(3));
        }

        [Fact]
        public void OptionsSurviveARestartAndAMissingFileKeepsUsableDefaults()
        {
            string saved = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            string config = Path.Combine(Path.GetTempPath(), "kwah44-cfg-" + Guid.NewGuid().ToString("N"));
            // optionFolder() follows XDG_CONFIG_HOME, so option.ini goes to a throwaway folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            try
            {
                // Nothing exists there yet, so this load has to leave usable defaults.
                new classOption().loadOption();
                // Out-of-range defaults would throw here; a NumericUpDown, for one, rejects a
                // Value outside its Minimum..Maximum.
                new FormStartAutos(null, "").Dispose();   // the defaults fit its controls

                classOption._defaultDirectory = "/tmp/kwah";
                classOption._depth = 4; classOption._size = 99; classOption._fsize = 7; classOption._waitTime = 40;
                classOption._JsProcess = true; classOption._defaultEncoding = "euc-kr"; classOption._defaultDTD = "HTML5";
                new classOption().saveOption();
                Assert.StartsWith(config, classOption.optionFolder());

                // Each value differs from what was saved, so the load below must take them from
                // the file.
                classOption._defaultDirectory = ""; classOption._depth = 2; classOption._size = 50; classOption._fsize = 10;
                classOption._waitTime = 10; classOption._JsProcess = false; classOption._defaultEncoding = "utf-8"; classOption._defaultDTD = "HTML4";
                new classOption().loadOption();
                Assert.Equal("/tmp/kwah", classOption._defaultDirectory);
                Assert.Equal(new[] { 4, 99, 7, 40 }, new[] { classOption._depth, classOption._size, classOption._fsize, classOption._waitTime });
                Assert.True(classOption._JsProcess);
                Assert.Equal("euc-kr HTML5", classOption._defaultEncoding + " " + classOption._defaultDTD);
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", saved);
                if (Directory.Exists(config)) Directory.Delete(config, true);
            }
        }
    }
}
