/*
 * Plain ContainerControl subclass whose constructor only calls the base constructor.
 */
using System.Windows.Forms;

namespace ElnoTro.TBTables
{
    public class MyContainer : ContainerControl
    {
        public MyContainer()
            : base()
        {

        }
    }

}
