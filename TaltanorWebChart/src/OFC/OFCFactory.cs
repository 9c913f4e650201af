using GalvoTia.OFC;

namespace Taltanor.WebChart.OFC
{
    /// <summary>
    ///    OFC 차트를 구성하는 부분. 
    ///    - 화면에 Table과 Chart일 구성하는 부분은
    ///    - V2WebChart를 반환하여 출력하는 방식을 채택하고 있다.
    ///    - OFC 차트를 구성한다.
    /// </summary>
    public class OFCFactory 
    {
        /// <summary>
        /// Lazily created singleton, not thread-safe.
        /// </summary>
        private static OFCFactory _OFCFactory;
        private OFCFactory()
        {
            // nothing to do
        }
        public static OFCFactory GetFactory()
        {
            if (_OFCFactory == null) _OFCFactory = new OFCFactory();
            return _OFCFactory;
        }

        /// <summary>
        /// Produces no script; always returns an empty string.
        /// </summary>
        public string getChartScript(WebChart webChart)
        {
            return string.Empty;
        } 
    }
}
