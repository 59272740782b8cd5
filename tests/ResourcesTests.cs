/*
 * Walks every public static string property of Resources. For each, it checks that the text is not
 * empty and that a ResourceManager lookup under the property's name for Resources.Culture gives
 * the same text.
 */
using System;
using System.Globalization;
using System.Reflection;
using Steentoets.Infrastructure.Properties;
using Xunit;

namespace Infrastructure.Tests
{
    /// <summary>
    /// The message-text job: every name of the table gives its text, by property and by lookup.
    /// </summary>
    public class ResourcesTests
    {
        [Fact]
        public void EveryNameGivesItsTextForACultureWithoutATableOfItsOwn()
        {
            // Culture is static, so this setting also holds for any later reads of the table.
            Resources.Culture = new CultureInfo("nl-NL");
            Func<string, CultureInfo, string> callback = Resources.ResourceManager.GetString;

            PropertyInfo[] properties = typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static);
            foreach (PropertyInfo property in properties)
            {
                // Skips properties of other types, such as ResourceManager and Culture.
                if (property.PropertyType != typeof(string))
                {
                    continue;
                }

                var text = (string) property.GetValue(null);
                // The property name is the failure message, so a failing entry is named.
                Assert.False(string.IsNullOrEmpty(text), property.Name);
                Assert.Equal(text, callback(property.Name, Resources.Culture));
            }
        }
    }
}
