/*
 * Uses xUnit to check two generated classes: the resource class must expose every image property
 * as a bitmap under several cultures, and the shared settings instance must persist a user-scoped
 * value. The first test changes the static Resources.Culture, which all properties share, and
 * resets it at the end.
 */
namespace DalroNor.Tests {
    using System.Configuration;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using DalroNor.Properties;
    using Xunit;
    
    public class PropertiesTests {
        
        [Fact]
        public void EveryImagePropertyReturnsABitmapInAnyCulture() {
            PropertyInfo[] images = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(property => property.PropertyType == typeof(Bitmap)).ToArray();
            // The test fails whenever an image property is added or removed.
            Assert.Equal(143, images.Length);
            // A null culture makes the resource manager fall back to the current UI culture.
            foreach (CultureInfo culture in new[] { null, CultureInfo.InvariantCulture, new CultureInfo("fr-FR") }) {
                Resources.Culture = culture;
                foreach (PropertyInfo image in images) {
                    Assert.True(image.GetValue(null) is Bitmap, image.Name);
                }
            }
            Resources.Culture = null;
        }
        
        [Fact]
        public void DefaultSettingsAreSynchronizedAndSaveAndReload() {
            Settings settings = Settings.Default;
            Assert.Same(settings, Settings.Default);
            Assert.True(settings.IsSynchronized);
            LocalFileSettingsProvider provider = new LocalFileSettingsProvider();
            provider.Initialize(null, null);
            settings.Providers.Add(provider);
            SettingsProperty property = new SettingsProperty("LastImage", typeof(string), provider,
                false, "", SettingsSerializeAs.String, new SettingsAttributeDictionary(), false, false);
            property.Attributes.Add(typeof(UserScopedSettingAttribute), new UserScopedSettingAttribute());
            settings.Properties.Add(property);
            // Loads the new property's values from the provider before the first write.
            settings.Reload();
            settings["LastImage"] = "welmeza";
            settings.Save();
            // This change is never saved, so the Reload below discards it and "welmeza" is read
            // back.
            settings["LastImage"] = "zyra";
            settings.Reload();
            Assert.Equal("welmeza", settings["LastImage"]);
        }
    }
}
