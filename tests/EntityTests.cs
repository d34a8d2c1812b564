using ElnoTro.TBBase;
using Xunit;

namespace ElnoTro.Tests
{
    public class EntityTests
    {
        [Fact]
        public void OperatorPasswordIsStoredEncryptedAndReadBackPlain()
        {
            EntityOperators op = new EntityOperators(new Operators());
            op.O_PassWord = "secret1";
            Assert.NotEqual("secret1", op.Operator.O_PassWord);
            Assert.NotEmpty(op.Operator.O_PassWord);
            Assert.Equal("secret1", op.O_PassWord);
            Assert.Equal(ENUM_ENTITY_STATE.Edit, op.State);
        }
    }
}
