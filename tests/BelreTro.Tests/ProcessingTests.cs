/*
 * Checks how processed runs are rated, for both the control PCR tab and the allele tab. Wells are
 * written with Plate.Csv from compact "id;sample[,dilution or type];FAM Cq;ROX Cq" strings, then
 * processed through the buttons or directly with Plate.Process. Results are then read back from
 * the results grid and its validity label. Each sample has one grid row. In the control run column
 * 5 holds the rating. In the allele run each type has its own block of columns: К at 1–4, L858R at
 * 6–10, ex19del at 11–15 and T790M at 16–20. Cell fore colours are compared with green and red.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BelreTro;
using Xunit;

public class ProcessingTests
{
    /// <summary>
    /// The fore colours that results are expected to use for passed and failed ratings.
    /// </summary>
    public static readonly Color green = Color.FromArgb(67, 153, 37);
    public static readonly Color red = Color.FromArgb(148, 50, 135);

    /// <summary>
    /// With ПКО at 19.0 and 19.2 the control Ct is 19.1. The differences are then S1 −6.0 and −2.1,
    /// S2 1.9 and 4.9, and S3 −1.1 and 0.9.
    /// </summary>
    public static string[] controlRun = {
        "A01;ПКО;19.0;20.0", "A02;ПКО;19.2;20.4", "A03;ОКО;NaN;22.0",
        "B01;S1,1/5;13.1;21.0", "B02;S1,1/20;17.0;21.5",
        "C01;S2,1/5;21.0;21.0", "C02;S2,1/20;24.0;21.5",
        "D01;S3,1/5;18.0;21.0", "D02;S3,1/10;20.0;21.0" };

    /// <summary>
    /// One positive and one negative control for each of the four types, and patient P1 with К at
    /// 22.0, L858R 25.0, no ex19del Ct and T790M 31.0.
    /// </summary>
    public static string[] alleleRun = {
        "A01;ПКО,К;20.0;21.0", "A02;ОКО,К;NaN;22.0",
        "A03;ПКО,L858R;22.0;21.0", "A04;ОКО,L858R;NaN;22.0",
        "A05;ПКО,ex19del;22.5;21.0", "A06;ОКО,ex19del;NaN;22.0",
        "A07;ПКО,T790M;23.0;21.0", "A08;ОКО,T790M;NaN;22.0",
        "B01;P1,К;22.0;21.0", "B02;P1,L858R;25.0;21.0", "B03;P1,ex19del;NaN;21.0", "B04;P1,T790M;31.0;21.0" };

    public static Color resultColour(Form1 form, string sample, string dilution, int column)
    {
        // Picks the row by sample, and by dilution when one is given. Single fails on duplicates,
        // so a dilution is needed whenever a sample has several.
        DataGridViewRow row = form.resultsDataGridView.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == sample && (dilution == null || (string)r.Cells[1].Value == dilution));
        return row.Cells[column].Style.ForeColor;
    }

    [Fact]
    public void ControlRunFromTheProcessButtonRatesEverySample()
    {
        App.Run(form =>
        {
            // App.Run resets platePath, so the first click has no file and only shows this
            // message.
            App.WhenMessage(text => Assert.Equal("Ошибка! Не выбран файл с результатами ПЦР", text));
            App.Click(form, "processPlatesButton");

            App.WhenFile(Plate.Csv(controlRun));
            App.Click(form, "addPlateButton");
            App.When<ParametersForm>(dialog => App.Click(dialog, "okButton"));
            App.Click(form, "processPlatesButton");

            Assert.Equal("Данные пригодны. Контроли пройдены.", App.Get<Label>(form, "resultsValidityLabel").Text);
            Assert.Equal(new[] { "ПКО", "-", "19.0 | 19.2", "19.1", "-", "Прошел" }, Plate.Row(form, "ПКО"));
            Assert.Equal("Прошел по ROX и прошел по FAM", Plate.Row(form, "ОКО")[5]);
            // S1 at 1/5 lies 6.0 cycles below the control (13.1 − 19.1), outside the window, so it
            // must be diluted.
            Assert.Equal(new[] { "S1", "1/5", "13.1", "-", "-6.0", "Необходимо развести образец" }, Plate.Row(form, "S1", "1/5"));
            Assert.Equal("Концентрация ДНК оптимальна", Plate.Row(form, "S1", "1/20")[5]);
            Assert.Equal("Концентрация ДНК оптимальна", Plate.Row(form, "S2", "1/5")[5]);
            Assert.Equal("Концентрация ДНК не достаточна", Plate.Row(form, "S2", "1/20")[5]);
            Assert.Equal("Концентрация ДНК оптимальна", Plate.Row(form, "S3", "1/5")[5]);
            // For S3 both dilutions are usable. The −1.1 of 1/5 is rated optimal over the 0.9 of
            // 1/10, so the comparison is on the signed difference.
            Assert.Equal("Концентрация ДНК достаточна", Plate.Row(form, "S3", "1/10")[5]);
            Assert.Equal(green, resultColour(form, "S1", "1/20", 5));
            Assert.Equal(red, resultColour(form, "S2", "1/20", 5));
            Assert.Equal(green, resultColour(form, "ПКО", null, 5));
        });
    }

    [Fact]
    public void AFailedPositiveControlMakesTheRunUnusable()
    {
        App.Run(form =>
        {
            // A ПКО FAM Cq of 21.0 fails here, while 19.1 and 20.0 pass in the other control runs.
            Plate.Process(Plate.Csv("A01;ПКО;21.0;20.0", "A02;ОКО;NaN;22.0", "B01;S1,1/5;20.0;21.0"));
            Assert.Equal("Данные не пригодны!", App.Get<Label>(form, "resultsValidityLabel").Text);
            Assert.Equal("Не прошел", Plate.Row(form, "ПКО")[5]);
            Assert.Equal(red, resultColour(form, "ПКО", null, 5));
            Assert.Equal("Концентрация ДНК оптимальна", Plate.Row(form, "S1")[5]);
            // Row 2 is S1, which must not get that highlight colour even though its own rating is
            // optimal.
            Assert.NotEqual(Color.FromArgb(255, 244, 191), form.resultsDataGridView.Rows[2].DefaultCellStyle.BackColor);

            // In the allele run a failed L858R control counts, not only the last type's (T790M).
            App.Click(form, "allelePCRTabButton");
            // Only the L858R positive control is moved from 22.0 to 26.0; all other wells stay as
            // in alleleRun.
            Plate.Process(Plate.Csv(alleleRun.Select(well => well == "A03;ПКО,L858R;22.0;21.0" ? "A03;ПКО,L858R;26.0;21.0" : well).ToArray()));
            Assert.Equal("Не прошел", Plate.Row(form, "ПКО")[9]);
            Assert.Equal("Данные не пригодны!", App.Get<Label>(form, "resultsValidityLabel").Text);

            // An ex19del control whose first replicate has no Ct has no difference to the single К
            // control, and does not take the L858R control's.
            Plate.Process(Plate.Csv(alleleRun.Select(well => well == "A05;ПКО,ex19del;22.5;21.0" ? "A05;ПКО,ex19del;NaN;21.0" : well).Concat(new[] { "A09;ПКО,ex19del;22.5;21.0" }).ToArray()));
            // Column 14 of the ПКО row is the ex19del control verdict.
            Assert.Equal("Не прошел", Plate.Row(form, "ПКО")[14]);
            Assert.Equal("Данные не пригодны!", App.Get<Label>(form, "resultsValidityLabel").Text);
        });
    }

    [Fact]
    public void ControlRulesForReplicatesZeroCtAndTheFourCycleWindow()
    {
        App.Run(form =>
        {
            Plate.Process(Plate.Csv(
                "A01;ПКО;20.0;20.0", "A02;ПКО;NaN;20.0", "A03;ОКО;NaN;22.0",
                "B01;Low,1/5;16.0;21.0", "B02;High,1/5;24.0;21.0", "B03;TooHigh,1/5;24.1;21.0",
                "C01;Pair,1/5;21.0;21.0", "C02;Pair,1/5;NaN;21.0", "C03;Pair,1/10;22.0;21.0",
                "D01;NoDna,1/5;NaN;21.0", "D02;Inhibited,1/5;NaN;NaN", "E01;NoDilution;20.0;21.0"));
            // One replicate without a Ct: the other one is the control's Ct, not half of it.
            Assert.Equal("Прошел", Plate.Row(form, "ПКО")[5]);
            // With A02 lacking a Ct, the control Ct is 20.0 from A01 alone, and the run stays
            // usable.
            Assert.Equal("Данные пригодны. Контроли пройдены.", App.Get<Label>(form, "resultsValidityLabel").Text);
            Assert.Equal("Концентрация ДНК оптимальна", Plate.Row(form, "Low")[5]);
            // 16.0 and 24.0 are 4.0 cycles either side of the 20.0 control and still count as
            // optimal; 24.1 is 4.1 above and is not sufficient.
            Assert.Equal("Концентрация ДНК оптимальна", Plate.Row(form, "High")[5]);
            Assert.Equal("Концентрация ДНК не достаточна", Plate.Row(form, "TooHigh")[5]);
            // Two dilutions of one sufficient sample, one of them a pair with a replicate without
            // Ct: the smaller difference to the control is the optimal one.
            Assert.Equal(new[] { "Pair", "1/5", "21.0 | 0.0", "-", "1.0", "Концентрация ДНК оптимальна" }, Plate.Row(form, "Pair", "1/5"));
            Assert.Equal("Концентрация ДНК достаточна", Plate.Row(form, "Pair", "1/10")[5]);
            // FAM without a Ct but ROX present rates as no usable human DNA; when both are
            // missing, the rating points to inhibitors.
            Assert.Equal("Нет ДНК человека пригодной для анализа", Plate.Row(form, "NoDna")[5]);
            Assert.Equal("Много ингибиторов ПЦР", Plate.Row(form, "Inhibited")[5]);
            // A sample text without a comma has no dilution, and column 1 says so.
            Assert.Equal("Не указано разведение", Plate.Row(form, "NoDilution")[1]);
        });
    }

    [Fact]
    public void TheNegativeControlMustComeSixCyclesAfterThePositive()
    {
        App.Run(form =>
        {
            Plate.Process(Plate.Csv("A01;ПКО;20.0;20.0", "A02;ОКО;26.0;22.0"));
            // With ПКО at 20.0, an ОКО FAM Ct of 26.0 (six cycles later) passes in the control run
            // and 25.9 fails.
            Assert.Equal("Прошел по ROX и прошел по FAM", Plate.Row(form, "ОКО")[5]);
            Plate.Process(Plate.Csv("A01;ПКО;20.0;20.0", "A02;ОКО;25.9;22.0"));
            Assert.Equal("Прошел по ROX и не прошел по FAM", Plate.Row(form, "ОКО")[5]);
            Assert.Equal("Данные не пригодны!", App.Get<Label>(form, "resultsValidityLabel").Text);

            // In the allele run a negative control exactly six cycles after fails too.
            App.Click(form, "allelePCRTabButton");
            Plate.Process(Plate.Csv(alleleRun.Select(well => well == "A02;ОКО,К;NaN;22.0" ? "A02;ОКО,К;26.0;22.0" : well).ToArray()));
            // Column 4 of the ОКО row holds its verdict in the allele run, where 26.0 against the
            // К control's 20.0 fails.
            Assert.StartsWith("Прошел по ROX, не прошел по FAM", Plate.Row(form, "ОКО")[4]);
            Assert.Equal("Данные не пригодны!", App.Get<Label>(form, "resultsValidityLabel").Text);
        });
    }

    [Fact]
    public void AlleleRunCallsMutationsAndFollowsTheThresholdSetInTheDialog()
    {
        App.Run(form =>
        {
            App.Click(form, "allelePCRTabButton");
            App.WhenFile(Plate.Csv(alleleRun));
            App.Click(form, "addPlateButton");
            App.When<ParametersForm>(dialog => App.Click(dialog, "okButton"));
            App.Click(form, "processPlatesButton");

            Assert.Equal("Данные пригодны. Контроли пройдены.", App.Get<Label>(form, "resultsValidityLabel").Text);
            string[] p1 = Plate.Row(form, "P1");
            // P1's К Ct 22.0 is 2.0 above the К positive control's 20.0, which counts as
            // sufficient.
            Assert.Equal(new[] { "22.0", "-", "2.0", "Концентрация ДНК достаточна" }, p1.Skip(1).Take(4));
            // The mutation difference is taken from the sample's own К Ct: 25.0 − 22.0 = 3.0,
            // within the threshold 7, so the result is positive. T790M gives 31.0 − 22.0 = 9.0,
            // beyond 7, so it is negative.
            Assert.Equal(new[] { "25.0", "3.0", "7", "Положительный" }, p1.Skip(6).Take(4));
            Assert.Equal("Отрицательный", p1[14]);
            Assert.Equal(new[] { "31.0", "9.0", "7", "Отрицательный" }, p1.Skip(16).Take(4));
            Assert.Equal(green, resultColour(form, "P1", null, 9));
            Assert.Equal(red, resultColour(form, "P1", null, 19));

            App.When<ParametersForm>(dialog =>
            {
                // A threshold typed with a decimal comma is accepted. At 2.5 the same 3.0
                // difference turns P1's L858R result negative.
                App.Get<TextBox>(dialog, "toL858RTB").Text = "2,5";
                App.Click(dialog, "okButton");
            });
            App.Click(form, "processPlatesButton");
            Assert.Equal(new[] { "3.0", "2.5", "Отрицательный" }, Plate.Row(form, "P1").Skip(7).Take(3));
        });
    }

    [Fact]
    public void AlleleCallsForReplicatesLowDnaAndAMissingControlPcr()
    {
        App.Run(form =>
        {
            App.Click(form, "allelePCRTabButton");
            Plate.Process(Plate.Csv(alleleRun.Concat(new[] {
                "C01;P3,К;22.0;21.0", "C02;P3,К;22.0;21.0", "C03;P3,L858R;24.0;21.0", "C04;P3,L858R;30.0;21.0",
                "D01;P4,К;26.0;21.0", "D02;P4,L858R;27.0;21.0", "E01;P5,L858R;25.0;21.0" }).ToArray()));
            string[] p3 = Plate.Row(form, "P3");
            // Two К replicates at 22.0 and L858R replicates at 24.0 and 30.0 give differences 2.0
            // and 8.0. One lies within 7 and one beyond it, so the call is doubtful.
            Assert.Equal(new[] { "24.0 | 30.0", "2.0 | 8.0", "7", "Сомнительный" }, p3.Skip(6).Take(4));
            Assert.Equal("Концентрация ДНК не достаточна", Plate.Row(form, "P4")[4]);
            // P4's К Ct 26.0 is 6.0 above the control and not sufficient, so its L858R well gets
            // no difference and no result, with the reason in column 10.
            Assert.Equal(new[] { "27.0", "-", "7", "Нет результата", "В контрольной ПЦР непригодная концентрация ДНК" }, Plate.Row(form, "P4").Skip(6).Take(5));
            // P5 has no К well at all, so its К block reports it missing and no mutation is
            // called.
            Assert.Equal("Не найден", Plate.Row(form, "P5")[4]);
            Assert.Equal("Нет результата", Plate.Row(form, "P5")[9]);
        });
    }

    [Fact]
    public void ParametersDialogStartsFromDefaultsAndKeepsOpenOnText()
    {
        App.Run(form =>
        {
            string refused = null;
            App.When<ParametersForm>(dialog =>
            {
                // The fields start from the defaults that App.Run leaves after resetting Program's
                // state and settings.
                Assert.Equal("7", App.Get<TextBox>(dialog, "toEx19delTB").Text);
                Assert.Equal("24", App.Get<TextBox>(dialog, "qcFamACT790MTB").Text);
                App.Get<TextBox>(dialog, "qcFamKTB").Text = "abc";
                App.WhenMessage(text => refused = text);
                // OK with non-numeric text shows an error and leaves the dialog open, which the
                // Visible check confirms before the corrected value is sent.
                App.Click(dialog, "okButton");
                Assert.True(dialog.Visible);
                App.Get<TextBox>(dialog, "qcFamKTB").Text = "21,5";
                App.Click(dialog, "okButton");
            });
            App.Click(form, "parametersButton");
            Assert.StartsWith("Неверное значение параметра!", refused);
            // The decimal-comma entry "21,5" reaches Program.QCfamK as 21.5, and TO still holds
            // the default 7 for T790M.
            Assert.Equal(21.5f, Program.QCfamK);
            Assert.Equal(7f, Program.TO["T790M"]);
        });
    }
}
