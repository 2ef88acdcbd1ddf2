/*
 * Checks what MainForm does around play: its opening state, the trial day it records in the
 * registry and the expired window, the location and stake kept between starts, the quit questions,
 * the help and about windows, and the bet box's input rules. Table saves the registry values it
 * touches and restores them on Dispose. Its beforeStart hook writes or removes values before the
 * form is built, so each start sees a chosen registry. RunsToItsEnd runs the message loop as the
 * program's entry does and is true only if the form ends the loop itself within five seconds.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Expert_Blackjack_Tutor;
using Microsoft.Win32;
using Xunit;

public class StartTests
{
    [Fact]
    public void TheWindowOpensWithTheLocationsAndOnlyDealAndQuit()
    {
        using (Table table = new Table())
        {
            // Twelve locations are listed and none is chosen yet.
            Assert.Equal(12, table.Get<ComboBox>("cmbLocation").Items.Count);
            Assert.Null(table.Get<ComboBox>("cmbLocation").SelectedItem);
            Assert.True(table.Get<Button>("btnDeal").Visible);
            Assert.True(table.Get<Button>("btnQuit").Visible);
            // Hit, the location label and the card hints box are hidden at first.
            Assert.False(table.Get<Button>("btnHit").Visible);
            Assert.False(table.Get<Label>("lblLocation").Visible);
            Assert.False(table.Get<CheckBox>("cbCardHints").Visible);
            Assert.Equal("$100", table.Get<Label>("lblMoney").Text);
        }
    }

    [Fact]
    public void AFirstStartRecordsTheTrialDay()
    {
        // Removing the Themes value makes the start look like the first one on this machine.
        using (new Table(beforeStart: () => Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Themes", true)?.DeleteValue("Current", false)))
        {
            // The first start writes a Themes value, records today as Setup and sets Trial to Yes.
            Assert.NotEqual("", Registry.GetValue(Table.Themes, "Current", "").ToString());
            Assert.Equal(DateTime.Now.ToShortDateString(), Registry.GetValue(Table.Game, "Setup", ""));
            Assert.Equal("Yes", Registry.GetValue(Table.Game, "Trial", ""));
        }
    }

    [Fact]
    public void AStartOverFourteenDaysAfterTheTrialDayShowsTheExpiredWindowAndEnds()
    {
        // The trial day is written the way the program writes it.
        string fifteenDaysAgo = Convert.ToInt64(DateTime.Now.AddDays(-15).ToString("yyyyMMdd")).ToString("X");
        bool expiredShown = false;
        // Polls the open forms while MainForm is built, since the expired window appears before
        // the constructor returns; each window found is closed so the start can go on.
        Timer reader = new Timer { Interval = 50 };
        reader.Tick += delegate
        {
            foreach (Form expired in Application.OpenForms.OfType<frmTrialExpired>().ToList())
            {
                expiredShown = true;
                expired.Close();
            }
        };
        reader.Start();
        // The form is not shown, and the Themes value holds a trial day fifteen days back before
        // MainForm is built.
        using (Table table = new Table(show: false, beforeStart: () => Registry.SetValue(Table.Themes, "Current", fifteenDaysAgo)))
        {
            reader.Stop();
            Assert.True(expiredShown);
            // The action is empty, so the loop must end on its own after the expired window.
            Assert.True(table.RunsToItsEnd(delegate { }));
        }
    }

    [Fact]
    public void TheLocationAndStakeSavedOnClosingComeBackAtTheNextStart()
    {
        using (Table first = new Table())
        {
            first.Choose("Europe");
            first.Set("money", 150.0);
            // Closing the form saves the chosen location and the 150 stake.
            first.Form.Close();

            // keepSaved leaves those values in place so the next start reads them back.
            using (Table next = new Table(keepSaved: true))
            {
                Assert.Equal("Europe", next.Get<ComboBox>("cmbLocation").SelectedItem);
                Assert.Equal("Europe", next.Get<Label>("lblLocation").Text);
                Assert.Equal("$150", next.Get<Label>("lblMoney").Text);
                Assert.Equal(150.0, next.Money);
            }
        }
    }

    [Fact]
    public void QuitAsksWhetherToSaveTheLocationAndTheStake()
    {
        using (Table table = new Table())
        {
            table.Choose("Atlantic City");
            // Answering No to both questions saves the location as empty and the stake as 0.
            table.Answer = "No";
            table.Click("btnQuit");

            Assert.Equal(new[] { "Save this casino location?", "Do you want to roll over your stake?" }, table.Messages);
            // Quit disposes the form after the questions.
            Assert.True(table.Form.IsDisposed);
            Assert.Equal("", Registry.GetValue(Table.Game, "Location", null));
            Assert.Equal(0.0, Convert.ToDouble(Registry.GetValue(Table.Game, "Stake", null)));
        }
    }

    [Fact]
    public void HelpShowsBesideTheWindowAndHidesAgain()
    {
        using (Table table = new Table())
        {
            Form help = table.Get<Form>("frmHelp");
            // With no location chosen, Help shows nothing.
            table.Click("btnHelp");
            Assert.False(help.Visible);

            table.Choose("Europe");
            // With the help page moved away, Help still shows nothing; finally puts the page back
            // for the rest of the run.
            File.Move("blackjack_help/help.htm", "help.htm.away");
            try
            {
                table.Click("btnHelp");
            }
            finally
            {
                File.Move("help.htm.away", "blackjack_help/help.htm");
            }
            Assert.False(help.Visible);

            table.Click("btnHelp");
            Assert.True(help.Visible);
            // The help page is shown as text, with its HTML tags removed.
            Assert.Contains("Double Down", help.Controls[0].Text);
            Assert.DoesNotContain("<p>", help.Controls[0].Text);
            // Moving the main window moves the help window to its right edge.
            table.Form.Left += 20;
            Assert.Equal(table.Form.Right, help.Left);

            // A second click hides the help window.
            table.Click("btnHelp");
            Assert.False(help.Visible);

            table.Click("btnHelp");
            // Closing the help window directly also clears helpShowing, keeping the form's flag in
            // line with the window.
            help.Close();
            Assert.False(help.Visible);
            Assert.False(table.Form.helpShowing);
        }
    }

    [Fact]
    public void AboutShowsEachTimeItIsChosen()
    {
        using (Table table = new Table())
        {
            Form about = table.Get<Form>("frmAbt");
            // Clicking the menu item opens About with the program's name.
            table.Get<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick();
            Assert.True(about.Visible);
            Assert.Contains("Expert Blackjack Tutor", about.Controls[0].Text);

            // The same form shows again after Close, so the close is handled without disposing it.
            about.Close();
            Assert.False(about.Visible);
            table.Get<ToolStripMenuItem>("aboutToolStripMenuItem").PerformClick();
            Assert.True(about.Visible);
        }
    }

    [Fact]
    public void TheBetBoxTakesDigitsOnlyRefusesMoreThanTheBankrollAndBustsAtZero()
    {
        using (Table table = new Table())
        {
            TextBox txtBet = table.Get<TextBox>("txtBet");
            KeyPressEventArgs letter = new KeyPressEventArgs('a');
            KeyPressEventArgs digit = new KeyPressEventArgs('5');
            // OnKeyPress is protected, so it is reached by reflection to feed keys as typing
            // would.
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
            onKeyPress.Invoke(txtBet, new object[] { letter });
            onKeyPress.Invoke(txtBet, new object[] { digit });
            // Handled marks a key the box rejects: the letter is rejected and the digit is not.
            Assert.True(letter.Handled);
            Assert.False(digit.Handled);

            // 500 is more than the 100 held, so both messages come up.
            txtBet.Text = "500";
            Assert.Equal(new[] { "You cannot bet more than you have!", "Try again." }, table.Messages);

            table.Messages.Clear();
            // Inside the message loop, with no money left, any bet busts the player and the
            // program ends its loop.
            Assert.True(table.RunsToItsEnd(delegate { table.Set("money", 0.0); txtBet.Text = "10"; }));
            Assert.Equal("You're busted! ", table.Messages[0]);
            Assert.DoesNotContain("Try again.", table.Messages);
            // The stake saved after the bust is 100.
            Assert.Equal("100", Registry.GetValue(Table.Game, "Stake", null).ToString());
        }
    }
}
