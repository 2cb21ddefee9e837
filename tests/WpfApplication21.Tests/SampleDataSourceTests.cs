/*
 * Checks that the assembly's embedded WPF resource set holds the compiled sample data markup under
 * an exact key.
 */
using System.Collections;
using System.Linq;
using System.Resources;
using Expression.Blend.SampleData.SampleDataSource;
using Xunit;

namespace WpfApplication21.Tests
{
    public class SampleDataSourceTests
    {
        [Fact]
        public void ResourceStandsWhereTheConstructorLoadsIt()
        {
            // If the named manifest resource is absent, the null stream makes the ResourceReader
            // constructor throw, failing the test.
            using (ResourceReader reader = new ResourceReader(typeof(SampleDataSource).Assembly.GetManifestResourceStream("WpfApplication21.g.resources")))
            {
                // Entry keys are compared as exact strings, so the path must match its case and
                // separators.
                Assert.Contains("sampledata/sampledatasource/sampledatasource.baml", reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key));
            }
        }
    }
}
