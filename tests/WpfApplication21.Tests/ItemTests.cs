/*
 * Checks that Item raises PropertyChanged once for each property set to a new value, and stays
 * silent when the same values are assigned again.
 */
using System.Collections.Generic;
using Expression.Blend.SampleData.SampleDataSource;
using Xunit;

namespace WpfApplication21.Tests
{
    public class ItemTests
    {
        [Fact]
        public void RaisesPropertyChangedOnlyOnARealChange()
        {
            Item item = new Item();
            List<string> raised = new List<string>();
            // Records each event's property name in order, so the first assertion also checks the
            // raising order.
            item.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            item.Property1 = "one";
            item.Property2 = true;
            item.Property3 = "three";
            item.Property4 = "four";
            Assert.Equal(new[] { "Property1", "Property2", "Property3", "Property4" }, raised);

            // Clearing makes the second round count only events from repeat assignments of equal
            // values.
            raised.Clear();
            item.Property1 = "one";
            item.Property2 = true;
            item.Property3 = "three";
            item.Property4 = "four";
            Assert.Empty(raised);
        }
    }
}
