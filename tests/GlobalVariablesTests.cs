/*
 * Checks company-name storage and change notification: a plain round trip, that subscribers hear
 * only assignments that change the value, and that a forced notification reports the current
 * value.
 */
using System.Collections.Generic;
using Xunit;

namespace GlobalVariablesNamespace.Tests
{
    public class GlobalVariablesTests
    {
        [Fact]
        public void CompanyNameIsSetAndReadBack()
        {
            GlobalVariables.CompanyName = "Acme";
            Assert.Equal("Acme", GlobalVariables.CompanyName);
        }

        [Fact]
        public void SubscribersAreToldOfRealChanges()
        {
            // Resets the shared static value before subscribing, so the next null assignment is a
            // no-change case.
            GlobalVariables.CompanyName = null;
            var calls = new List<(string, object)>();
            GlobalVariables.SubscribeToPropertyChanged((name, value) => calls.Add((name, value)));
            GlobalVariables.CompanyName = null;
            GlobalVariables.CompanyName = "Globex";
            GlobalVariables.CompanyName = "Globex";
            GlobalVariables.CompanyName = null;
            Assert.Null(GlobalVariables.CompanyName);
            // Of the four assignments, only null to Globex and Globex to null change the value,
            // giving two expected calls.
            Assert.Equal(new (string, object)[] { ("CompanyName", "Globex"), ("CompanyName", null) }, calls);
        }

        [Fact]
        public void ForceNotifySendsTheCurrentValue()
        {
            GlobalVariables.CompanyName = "Acme";
            var calls = new List<(string, object)>();
            GlobalVariables.SubscribeToPropertyChanged((name, value) => calls.Add((name, value)));
            // An unknown property name is expected to produce no call.
            GlobalVariables.ForceNotifyPropertyChanged("NoSuchProperty");
            GlobalVariables.ForceNotifyPropertyChanged("CompanyName");
            Assert.Equal(new (string, object)[] { ("CompanyName", "Acme") }, calls);
        }
    }
}
