using System;
using System.Windows.Forms;

namespace Takti
{
    static class Program
    {
        /// <summary>
        /// Ohjelman aloituskohta: avaa kirjautumisikkunan.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new FormKirjautuminen());
        }
    }
}
