/*
 * Checks the policy reader: the shared RealPara policy must hold the shipped settings, and a key
 * absent from a file, or a file that does not exist, must read as null.
 */
using HuPaiAssit.Interface;
using HuPaiAssit.Method.Policy;
using System.IO;
using Xunit;

namespace HuPaiAssit.Tests
{
    public class CustomPolicyTests
    {
        [Fact]
        public void RealParaRestoresTheShippedPolicy()
        {
            // The static field loads RealPolicy.ini from the test run's base directory, so this
            // test needs that file beside the test binaries.
            CustomPolicy policy = RealPara.real_Policy;
            Assert.Equal(new[] { "0", "1", "2", "3", "4", "5", "6" }, new[] {
                policy.getShortKey_F3(), policy.getShortKey_F4(), policy.getShortKey_F5(), policy.getShortKey_F6(),
                policy.getShortKey_F7(), policy.getShortKey_F8(), policy.getShortKey_F9() });
            Assert.Equal(new[] { "0", "2", "1", "0", "2", "0", "6" }, new[] {
                policy.getchooseAutoSubmit(), policy.getahead_price(), policy.getInstantSubmit(), policy.getDelaySubmit(),
                policy.getDelaySecSubmit(), policy.getchooseSecAheadSubmit(), policy.getahead_sec() });
        }

        [Fact]
        public void AbsentKeyOrFileGivesNull()
        {
            string path = Path.GetTempFileName();
            // The line without '=' is skipped, and spaces around '=' are trimmed, giving "15".
            File.WriteAllText(path, "ahead_sec = 15\nnot a pair\n");
            CustomPolicy policy = new CustomPolicy(path);
            // Values are read in the constructor, so they stay readable after deletion, and the
            // same path then stands for a missing file.
            File.Delete(path);
            Assert.Equal("15", policy.getahead_sec());
            Assert.Null(policy.getahead_price());
            Assert.Null(new CustomPolicy(path).getahead_sec());
        }
    }
}
