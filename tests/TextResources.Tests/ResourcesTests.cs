/*
 * Checks two resource classes by reflection: each must expose an exact number of public static
 * string properties, all non-empty, plus a few spot values; one test points both static Culture
 * properties at fr-FR and resets them in finally.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Xunit;
using BD = TextResources.BDResources.Resources;
using TV = StoreTextResources.TVResources.Resources;

namespace TextResources.Tests
{
    // One class, so the tests that set the static Culture never run beside the others.
    public class ResourcesTests
    {
        /// <summary>
        /// Keeps only string-typed properties, so the static ResourceManager and Culture properties
        /// stay out of the count.
        /// </summary>
        private static PropertyInfo[] StringProperties(Type type) =>
            type.GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToArray();

        private static void AssertEveryPropertyHasText(Type type, int count)
        {
            var properties = StringProperties(type);
            // An exact count fails when an entry is added or removed, not only when one is empty.
            Assert.Equal(count, properties.Length);
            // Static properties need a null target; p.Name becomes the failure message, naming the
            // empty entry.
            Assert.All(properties, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
        }

        [Fact]
        public void EveryTextResourcesPropertyReturnsText()
        {
            AssertEveryPropertyHasText(typeof(BD), 191);
            Assert.Equal("Unable to connect to the server. Please try again.", BD.TV_SID_UNABLE_CONNECT_QUAVILOR_SERVER_TRY_AGIN);
        }

        [Fact]
        public void EveryStoreTextResourcesPropertyReturnsText()
        {
            AssertEveryPropertyHasText(typeof(TV), 206);
            Assert.Equal("ON", TV.COM_TV_SID_ON_UPPER);
        }

        [Fact]
        public void CultureWithoutResourcesFallsBackToNeutralText()
        {
            var culture = CultureInfo.GetCultureInfo("fr-FR");
            BD.Culture = culture;
            TV.Culture = culture;
            try
            {
                Assert.Equal("Lock", TV.COM_SID_LOCK);
                Assert.Equal("Cancel", BD.COM_SID_CANCEL);
                // Property lookup and a direct ResourceManager call for the same culture must
                // agree.
                Assert.Equal(BD.UID_SIGN_OUT, BD.ResourceManager.GetString("UID_SIGN_OUT", culture));
                Assert.Equal(TV.TV_SID_MIX_COMPLETE, TV.ResourceManager.GetString("TV_SID_MIX_COMPLETE", culture));
            }
            finally
            {
                // Null makes lookups follow the current UI culture again, so the other tests are
                // unaffected.
                BD.Culture = null;
                TV.Culture = null;
            }
        }
    }
}
