using Xunit;

namespace Tests.Updater
{
    public class HandOffTests
    {
        // The client runs on only when its first argument is the key the updater starts it with,
        // and the updater tells the client's "check update" call by the key FrmMain passes.
        [Fact]
        public void ClientAndUpdaterAgreeOnTheKeys()
        {
            Assert.Equal(TraderVersion.Code.Consts.AppConst.ENC_LOCAL_MAIN_APP_PRIVATE_ARGS_KEY, MireNia.Code.Const.AppConst.ENC_LOCAL_MAIN_APP_PRIVATE_ARGS_KEY);
            Assert.Equal(TraderVersion.Code.Consts.AppConst.LOCAL_UPDATER_APP_PRIVATE_ARGS_KEY, MireNia.Code.Const.AppConst.LOCAL_UPDATER_APP_PRIVATE_ARGS_KEY);
        }
    }
}
