// Stand-in for a fault entity of the CAD host, which cannot run here: it holds the error codes
// it is made with and answers each by its index.
namespace SldWorks.Stubs
{
    public sealed class FaultEntity : IFaultEntity
    {
        private readonly int[] m_errorCodes;

        public FaultEntity(params int[] errorCodes)
        {
            m_errorCodes = errorCodes;
        }

        public int get_errorCode(int index) => m_errorCodes[index];
    }
}
