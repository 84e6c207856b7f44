using SolidWorks.Interop.swconst;
using Xunit;

namespace Tests
{
    public class SuppressionStateTests
    {
        [Fact]
        public void StateCodesNameTheSuppressionStates()
        {
            Assert.Equal(swComponentSuppressionState_e.swComponentSuppressed, (swComponentSuppressionState_e)0);
            Assert.Equal(swComponentSuppressionState_e.swComponentLightweight, (swComponentSuppressionState_e)1);
            Assert.Equal(swComponentSuppressionState_e.swComponentFullyResolved, (swComponentSuppressionState_e)2);
            Assert.Equal(swComponentSuppressionState_e.swComponentResolved, (swComponentSuppressionState_e)3);
            Assert.Equal(swComponentSuppressionState_e.swComponentFullyLightweight, (swComponentSuppressionState_e)4);
        }
    }
}
