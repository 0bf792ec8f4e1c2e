/*
 * Exposes the upgrade-log facade under an admin grouping, built from the IRestClient passed to the
 * constructor. AdminBatch does the same with the batch version of that facade.
 */
namespace Ralnetor.Service.Facade
{
    public class Admin
    {
        private IRestClient restClient;

        public UpgradeLogsFacade UpgradeLogs { get; private set; }

        public Admin(IRestClient restClient)
        {
            this.restClient = restClient;

            UpgradeLogs = new UpgradeLogsFacade(restClient);
        }
    }
    public class AdminBatch
    {
        private IRestClient restClient;
        public UpgradeLogsFacadeBatch UpgradeLogs { get; private set; }
        public AdminBatch(IRestClient restClient)
        {
            this.restClient = restClient;
            UpgradeLogs = new UpgradeLogsFacadeBatch(restClient);
        }
    }
}
