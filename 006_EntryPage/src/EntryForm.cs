using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EntryPage
{
    /// <summary>
    /// The main window. Each button opens one part's form on a new calculation record and keeps
    /// the record that the form hands back when it closes. Every record made here is a trial
    /// record (demo "y", no key).
    /// </summary>
    public partial class EntryForm : Form
    {
        public static string companyName = "";
        internal string units = "us";
        internal readonly List<Beam.CalculationResult> beamResults = new List<Beam.CalculationResult>();

        public EntryForm()
        {
            InitializeComponent();
        }

        /// <summary>Opens the beam schedule on the beams designed in this run.</summary>
        internal Beam_Schedule OpenBeamSchedule()
        {
            Beam_Schedule schedule = new Beam_Schedule();
            schedule.beamResults = beamResults;
            schedule.beamCount = beamResults.Count;
            schedule.units = units;
            return schedule;
        }

        private void button_BeamSchedule_Click(object sender, EventArgs e)
        {
            using (Beam_Schedule schedule = OpenBeamSchedule())
                schedule.ShowDialog(this);
        }
    }
}
