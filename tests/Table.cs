using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Expert_Blackjack_Tutor;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A shown MainForm for a test, reached through its own fields. A timer answers each message
/// box (recording its text), and the registry values the program writes are put back at the end.
/// </summary>
internal sealed class Table : IDisposable
{
    public const string Themes = @"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\Themes";
    public const string Game = @"HKEY_CURRENT_USER\Software\ObraRia\ExpertBlackjackTutor\Game";
    private const BindingFlags Member = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    private static readonly string[][] savedValues =
    {
        new[] { Themes, "Current" }, new[] { Themes, "Setup" },
        new[] { Game, "Trial" }, new[] { Game, "Setup" }, new[] { Game, "Location" }, new[] { Game, "Stake" }
    };

    public readonly List<string> Messages = new List<string>();
    public MainForm Form;
    // The button pressed on a Yes/No question.
    public string Answer = "Yes";

    private readonly object[] before;
    private readonly Timer answerer = new Timer { Interval = 50 };

    // Unless keepSaved, the game starts as on a new machine's second start: no location, no stake.
    public Table(bool keepSaved = false, bool show = true, Action beforeStart = null)
    {
        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        before = savedValues.Select(v => Registry.GetValue(v[0], v[1], null)).ToArray();
        if (!keepSaved)
        {
            Registry.SetValue(Game, "Location", "");
            Registry.SetValue(Game, "Stake", "");
        }
        beforeStart?.Invoke();
        answerer.Tick += delegate { AnswerMessageBoxes(); };
        answerer.Start();
        Form = new MainForm();
        if (show)
        {
            Form.Show();
        }
    }

    public T Get<T>(string field)
    {
        return (T)typeof(MainForm).GetField(field, Member).GetValue(Form);
    }

    public void Set(string field, object value)
    {
        typeof(MainForm).GetField(field, Member).SetValue(Form, value);
    }

    public double Money => Get<double>("money");

    public void Click(string button)
    {
        Get<Button>(button).PerformClick();
    }

    public void Choose(string location)
    {
        Get<ComboBox>("cmbLocation").SelectedItem = location;
    }

    // The shoe deals these values (in spades) first, then an unshuffled rest.
    public void Stack(params int[] values)
    {
        Deck deck = new Deck(4);
        Card[] cards = (Card[])typeof(Deck).GetField("cards", Member).GetValue(deck);
        for (int i = 0; i < values.Length; i++)
        {
            cards[i] = new Card(values[i], 0);
        }
        Set("deck", deck);
    }

    // Deals player, dealer (the hole card), player, dealer (the up card), then the rest in turn.
    public void Deal(params int[] values)
    {
        Stack(values);
        Click("btnDeal");
    }

    // Runs the form's message loop as Main does, with the action done inside it. True when the
    // program ended the loop itself, within five seconds.
    public bool RunsToItsEnd(Action action)
    {
        bool ended = true;
        Timer act = new Timer { Interval = 100 };
        act.Tick += delegate { act.Stop(); action(); };
        Timer guard = new Timer { Interval = 5000 };
        guard.Tick += delegate { guard.Stop(); ended = false; Form.Dispose(); };
        act.Start();
        guard.Start();
        Application.Run(Form);
        act.Stop();
        guard.Stop();
        return ended;
    }

    private void AnswerMessageBoxes()
    {
        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
        {
            Messages.Add((string)box.GetType().GetField("msgbox_text", Member).GetValue(box));
            List<Button> buttons = box.Controls.OfType<Button>().ToList();
            (buttons.FirstOrDefault(b => b.Text == Answer) ?? buttons[0]).PerformClick();
        }
    }

    public void Dispose()
    {
        answerer.Stop();
        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
        {
            form.Dispose();
        }
        for (int i = 0; i < savedValues.Length; i++)
        {
            if (before[i] != null)
            {
                Registry.SetValue(savedValues[i][0], savedValues[i][1], before[i]);
            }
            else
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(savedValues[i][0].Substring("HKEY_CURRENT_USER\\".Length), true))
                {
                    key?.DeleteValue(savedValues[i][1], false);
                }
            }
        }
    }
}
