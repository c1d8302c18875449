using JYNetConfig.View;
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace JYNetConfig.Tests
{
    /// <summary>
    /// Rules of the window's own code: the gateway probe at start and the pages that build the
    /// model a write sends. Runs on tests/run's display and in its network namespace.
    /// </summary>
    public class WindowTests
    {
        [Fact]
        public void Gateway_that_does_not_answer_is_not_taken()
        {
            Assert.True(FrmMain.IsPingIP("127.0.0.1"));
            // Only this namespace's lo stops answering, as a silent gateway does.
            File.WriteAllText("/proc/sys/net/ipv4/icmp_echo_ignore_all", "1");
            try
            {
                Assert.False(FrmMain.IsPingIP("127.0.0.1"));
            }
            finally
            {
                File.WriteAllText("/proc/sys/net/ipv4/icmp_echo_ignore_all", "0");
            }
        }

        private static T Page<T>(params string[] nameText) where T : Form, new()
        {
            T page = new T();
            for (int i = 0; i < nameText.Length; i += 2)
            {
                page.Controls.Find(nameText[i], true)[0].Text = nameText[i + 1];
            }
            return page;
        }

        [Fact]
        public void Pages_refuse_text_that_does_not_parse_instead_of_giving_defaults()
        {
            FrmMqtt mqtt = Page<FrmMqtt>("txtremoteip", "9.8.7.6");
            Assert.Equal("9.8.7.6", mqtt.UIGetModel().svrname);
            mqtt.Controls.Find("txtremoteport", true)[0].Text = "";
            Assert.Throws<FormatException>(() => mqtt.UIGetModel());

            Assert.Throws<FormatException>(() => Page<FrmSimple>("txthearttime", "70000").UIGetModel());
            Assert.Throws<FormatException>(() => Page<FrmWiFi>("txtWorkmode", "").UIGetModel());
            Assert.Throws<FormatException>(() => Page<FrmBasic>("txtAddr", "").UIGetBasicConfigModel());
            Assert.Throws<FormatException>(() => Page<FrmBasic>("txtip", "").UIGetBasicNetConfig());
        }
    }
}
