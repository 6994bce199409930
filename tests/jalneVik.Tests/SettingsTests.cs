using jalneVik.Service.ApplicationService;
using Xunit;

namespace jalneVik.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void ValuesSurviveAReloadOfTheStore()
        {
            Properties_Settings.HASEXPERIENCED_SETTING = 3;
            Properties_Settings.HASRATED_SETTING = true;

            // Reload rereads the stored values, so these asserts pass only if the setters
            // persisted them.
            Settings.Default.Reload();

            Assert.Equal(3, Properties_Settings.HASEXPERIENCED_SETTING);
            Assert.True(Properties_Settings.HASRATED_SETTING);

            // Put back zero and false so later tests and runs start from those values.
            Properties_Settings.HASEXPERIENCED_SETTING = 0;
            Properties_Settings.HASRATED_SETTING = false;
        }
    }
}
