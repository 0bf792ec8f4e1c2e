/*
 * Runs an alias through its whole life for constituent 5 via the CRM facade. It creates the alias
 * with the first alias type summary and finds it in the constituent's list. It then renames it,
 * reads it back, deletes it, and checks it is gone.
 */
using System.Linq;
using System.Threading.Tasks;
using NUnit.Framework;
using Ralnetor.Service.Contract;

namespace Tests.Integration
{
    [TestFixture]
    public class CrmTest : ServiceTest
    {
        [Test]
        public async Task ShouldCreateListUpdateAndDeleteAnAlias()
        {
            var aliases = ralnetorService.Crm.Aliases;
            // Taking index 0 requires the service to hold at least one alias type.
            var aliasType = (await ralnetorService.Referencedata.AliasTypes.GetSummaries()).ResponseObject[0];
            var created = await aliases.Create(new Alias
            {
                Constituent = new Entity { Id = 5 }, AliasFirstName = "Lex", AliasLastName = "Morgan", AliasType = aliasType
            });
            var id = created.ResponseObject.Id.Value;

            var listed = (await aliases.GetAll(5)).ResponseObject;
            Assert.That(listed.Select(alias => alias.Id), Does.Contain(id));
            Assert.That(listed.Select(alias => alias.Constituent.Id), Is.All.EqualTo(5));

            // Update sends back the whole created object with only the last name changed.
            created.ResponseObject.AliasLastName = "Morgan-Reyes";
            await aliases.Update(id, created.ResponseObject);
            Assert.That((await aliases.Get(id)).ResponseObject.AliasLastName, Is.EqualTo("Morgan-Reyes"));

            await aliases.Delete(id);
            Assert.That((await aliases.GetAll(5)).ResponseObject.Select(alias => alias.Id), Does.Not.Contain(id));
        }
    }
}
