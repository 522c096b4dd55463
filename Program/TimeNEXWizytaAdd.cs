using System;
using System.Drawing;

namespace Program
{
    /// <summary>
    /// Wizyta modułu TimeNEX: to samo okno co wizyta serwisu, w kolorze wizyt TimeNEX.
    /// </summary>
    public class TimeNEXWizytaAdd : KalendarzSerwisAdd
    {
        public Color kolozWizytTimeNEX
        {
            get { return kolozWizyt; }
            set { kolozWizyt = value; }
        }

        public TimeNEXWizytaAdd()
        {
            this.Name = "TimeNEXWizytaAdd";
            this.Text = "Wizyta TimeNEX";
        }
    }
}
