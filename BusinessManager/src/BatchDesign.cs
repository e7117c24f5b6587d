using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BusinessManager
{
    /// <summary>
    /// Batch column design of the entry page: each column of an ETABS model or of an Excel sheet
    /// becomes a trial record (demo "y", no key) and CalculationManager.AutomaticDesign sizes its
    /// longitudinal bars. Bars reads e.g. "12-#8" when the design ends without a message.
    /// </summary>
    public class BatchDesign
    {
        public class Row
        {
            public string Name { get; set; }
            public Column.CalculationResult Result { get; set; }
            public string Message { get; set; }
            public string Bars { get; set; }
        }

        /// <summary>ETABS pattern types and the load names of the record they add to.</summary>
        private static readonly Dictionary<string, string> loadNames = new Dictionary<string, string>
        {
            { "Dead", "Dead" }, { "SuperDead", "Dead" }, { "Live", "Live" }, { "ReduceLive", "Live" },
            { "Rooflive", "RoofLive" }, { "Snow", "Snow" }, { "Wind", "Wind" }, { "Quake", "Seismic" },
        };

        /// <summary>
        /// Columns of all stories with their forces, in units "us", "si" or "me"; beams with their
        /// sections and forces come back in beams. The provider is disposed before the designs run.
        /// </summary>
        public static List<Row> FromEtabs(string path, string units, out List<ETABS_Api.Models.Beam> beams)
        {
            List<ETABS_Api.Models.Column> columns;
            using (ETABS_Api.ETABS_Provider provider = new ETABS_Api.ETABS_Provider(path, units))
            {
                columns = provider.GetColumnFrameForce();
                beams = provider.GetBeamFrameForce();
            }

            // The provider gives kip, kip-ft, in, ft, ksi (us); N, N-m, cm, m, N/cm2 (si) and kgf,
            // kgf-m, cm, m, kgf/cm2 (me). Records hold kN and kN-m (si), tonf and tonf-m (me).
            double force = units == "us" ? 1 : 0.001;
            string[] forceNames = { "P_", "BotMx_", "TopMx_", "BotMy_", "TopMy_" };
            List<Row> rows = new List<Row>();
            foreach (ETABS_Api.Models.Column column in columns)
            {
                Column.CalculationResult record = NewRecord(units);
                record.calcName = column.Story + " " + column.Label;
                if (column.FrameSection == null)
                {
                    rows.Add(new Row { Name = record.calcName, Result = record, Message = "No rectangular or circular concrete section" });
                    continue;
                }
                record.colType = column.FrameSection.SectionShape == ETABS_Api.Models.sectionShapeType.Circular ? "Circular" : "Rectangular";
                record.diameter = column.FrameSection.Diameter;
                // Depth t3 lies along local axis 2 and resists M3, the moment about x here.
                record.width = column.FrameSection.Width;
                record.height = column.FrameSection.Depth;
                record.fc = units == "si" ? column.fc / 100 : column.fc;
                if (column.FrameForces.Count > 0)
                {
                    record.length = column.FrameForces.Max(f => f.ElementStation);
                }

                int wind = 0, seismic = 0;
                foreach (IGrouping<string, ETABS_Api.Models.FrameForce> loadCase in column.FrameForces.GroupBy(f => f.LoadCase))
                {
                    string load;
                    if (!loadNames.TryGetValue(loadCase.First().LoadCaseType, out load)) continue;
                    ETABS_Api.Models.FrameForce bottom = loadCase.OrderBy(f => f.ElementStation).First(), top = loadCase.OrderBy(f => f.ElementStation).Last();
                    // Compression is negative in ETABS and positive in the record.
                    double[] values = { -bottom.P * force, bottom.M3 * force, top.M3 * force, bottom.M2 * force, top.M2 * force };
                    int step = load == "Wind" ? wind++ : load == "Seismic" ? seismic++ : 0;
                    for (int n = 0; n < values.Length; n++)
                    {
                        if (load == "Wind" || load == "Seismic")
                        {
                            // Each lateral case fills one of the 12 imported steps.
                            if (step < 12) ((double[])typeof(Column.CalculationResult).GetProperty(forceNames[n] + load + "Import").GetValue(record))[step] = values[n];
                        }
                        else
                        {
                            PropertyInfo property = typeof(Column.CalculationResult).GetProperty(forceNames[n] + load + (n == 0 ? "1" : ""));
                            property.SetValue(record, (double)property.GetValue(record) + values[n]);
                        }
                    }
                }
                rows.Add(Design(record));
            }
            return rows;
        }

        /// <summary>
        /// One column per data row of the sheet; the headers are names of the record's inputs
        /// (e.g. calcName, units, colType, width, height, length, fc, fy, longBarSizeRect, P_Dead1,
        /// BotMx_Dead). Empty or missing cells keep the default; a "units" of "si" or "me" converts
        /// the defaults first, and the values are read in those units.
        /// </summary>
        public static List<Row> FromExcel(string path, string sheetName = "Columns")
        {
            List<MemberInfo> inputs = typeof(Column.CalculationResult).GetMembers(BindingFlags.Public | BindingFlags.Instance)
                .Where(m => m is FieldInfo || (m as PropertyInfo)?.GetSetMethod() != null)
                .Where(m => new[] { typeof(string), typeof(double), typeof(int) }.Contains(Type(m)) && m.Name != "demo" && m.Name != "key")
                .GroupBy(m => m.Name.ToLower()).Select(g => g.First()).ToList();
            List<Row> rows = new List<Row>();
            foreach (Dictionary<string, string> values in new ExcelUtility().ReadExcelData(path, sheetName, inputs.Select(m => m.Name).ToArray()))
            {
                string units = values.First(v => v.Key.ToLower() == "units").Value;
                Column.CalculationResult record = NewRecord(String.IsNullOrEmpty(units) ? "us" : units);
                foreach (MemberInfo input in inputs.Where(m => !String.IsNullOrEmpty(values[m.Name]) && m.Name.ToLower() != "units"))
                {
                    object value = Convert.ChangeType(values[input.Name], Type(input));
                    if (input is FieldInfo) ((FieldInfo)input).SetValue(record, value); else ((PropertyInfo)input).SetValue(record, value);
                }
                record.calcName = record.calcName ?? "Column " + (rows.Count + 1);
                rows.Add(Design(record));
            }
            return rows;
        }

        private static Type Type(MemberInfo member)
        {
            return member is FieldInfo ? ((FieldInfo)member).FieldType : ((PropertyInfo)member).PropertyType;
        }

        /// <summary>A trial record with the defaults converted to units.</summary>
        private static Column.CalculationResult NewRecord(string units)
        {
            Column.CalculationResult record = new Column.CalculationResult { demo = "y" };
            if (units == "si") record.ConvertUStoSI();
            else if (units == "me") record.ConvertUStoME();
            record.units = units;
            return record;
        }

        /// <summary>The bar area AutomaticDesign starts from comes from the record's bar size.</summary>
        private static Row Design(Column.CalculationResult record)
        {
            Rebar.Rebar rebar = new Rebar.Rebar { units = record.units };
            rebar.BarProperties(record.colType == "Circular" ? record.longBarSizeCirc : record.longBarSizeRect);
            record.ColumnBarArea = rebar.barArea;
            string message = new CalculationManager().AutomaticDesign(record);
            string bars = record.colType == "Circular" ? record.longBarCountCirc + "-" + record.longBarSizeCirc
                : 2 * (record.longBarCountTop + record.longBarCountRight) + "-" + record.longBarSizeRect;
            return new Row { Name = record.calcName, Result = record, Message = message, Bars = String.IsNullOrEmpty(message) ? bars : null };
        }
    }
}
