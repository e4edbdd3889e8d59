/*
 * Checks, through reflection, that every static non-public string property of Resources yields
 * non-empty text, and that setting Resources.Culture to fr-FR makes each property return the
 * invariant-culture text. The culture test resets the shared static Culture before checking that
 * lookups follow the current UI culture again.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using RalmeTor.PostgreSQLProvider.Properties;
using Xunit;

namespace RalmeTor.PostgreSQLProvider.Tests {
    public class ResourcesTests {
        
        /// <summary>
        /// The properties are static and non-public, so both binding flags are needed to find them.
        /// </summary>
        private static readonly PropertyInfo[] StringProperties = typeof(Resources)
            .GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(p => p.PropertyType == typeof(string))
            .ToArray();
        
        [Fact]
        public void EveryStringPropertyHasText() {
            // The count pins the set of strings, so adding or removing a resource means updating
            // it.
            Assert.Equal(37, StringProperties.Length);
            foreach (PropertyInfo property in StringProperties) {
                Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
            }
        }
        
        [Fact]
        public void CultureWithoutTranslationFallsBackToNeutralText() {
            try {
                Resources.Culture = new CultureInfo("fr-FR");
                foreach (PropertyInfo property in StringProperties) {
                    Assert.Equal(Resources.ResourceManager.GetString(property.Name, CultureInfo.InvariantCulture), property.GetValue(null));
                }
            }
            finally {
                // Done in finally so a failed assertion cannot leave the shared static culture set
                // for later tests.
                Resources.Culture = null;
            }
            // With Culture null, lookups use the thread's current UI culture.
            Assert.Equal(Resources.ResourceManager.GetString("ErrUserNotFound", CultureInfo.CurrentUICulture), Resources.ErrUserNotFound);
        }
    }
}
