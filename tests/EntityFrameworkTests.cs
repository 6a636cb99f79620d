/*
 * These xUnit tests cover the Entity Framework model and Form1, run against one shared database
 * that they only add to. A helper saves a CD titled with a new GUID, so that each test can pick
 * out its own rows, and optionally its tracks. The tests then compare what Form1's combo box and
 * grid show, or what a fresh MediaBaseEntities context reads back, with what was saved. Reading
 * through a second context makes the values come from the database rather than from the first
 * context's tracked objects.
 */
using System;
using System.Data.Entity.Core;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Datenzugriff_EntityFramework;
using Xunit;

// The tests share one database, and Form1 lists every CD in it: they run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class EntityFrameworkTests
{
    /// <summary>
    /// Passes 0 as the key and returns the CD after its context is disposed. By then SaveChanges
    /// has written the store-generated ID into it, and callers use only ID and Titel.
    /// </summary>
    static CD SaveCD(params string[] trackTitles)
    {
        using (var context = new MediaBaseEntities())
        {
            CD cd = CD.CreateCD(0);
            cd.Titel = "CD " + Guid.NewGuid();
            foreach (string titel in trackTitles)
            {
                CD_Track track = CD_Track.CreateCD_Track(0, 0);
                track.Titel = titel;
                // Adding the tracks to the CD's collection before AddToCD lets that one call add
                // the whole graph, so SaveChanges inserts the CD and its tracks together.
                cd.CD_Track.Add(track);
            }
            context.AddToCD(cd);
            context.SaveChanges();
            return cd;
        }
    }

    static T Control<T>(Form form, string name) where T : Control
    {
        // Searches only the form's direct controls. Single fails the test here if the name matches
        // no control or more than one.
        return (T)form.Controls.Find(name, false).Single();
    }

    [Fact]
    public void Form1ListsTheTitelOfEveryCD()
    {
        CD saved = SaveCD();
        using (var context = new MediaBaseEntities())
        using (var form = new Form1())
        {
            form.Show();
            ComboBox cboCD = Control<ComboBox>(form, "cboCD");

            // Both sequences are sorted with the same ordinal comparer, so Assert.Equal compares
            // their contents and not the combo box's order, while duplicate titles still count.
            var shown = cboCD.Items.Cast<object>().Select(cboCD.GetItemText).OrderBy(t => t, StringComparer.Ordinal);
            // ToList comes first because ordering with a StringComparer has to run in memory; LINQ
            // to Entities cannot translate a comparer.
            var stored = context.CD.Select(cd => cd.Titel).ToList().OrderBy(t => t, StringComparer.Ordinal);
            Assert.Contains(saved.Titel, shown);
            Assert.Equal(stored, shown);
        }
    }

    [Fact]
    public void ChoosingACDShowsExactlyItsTracks()
    {
        CD first = SaveCD("Eins", "Zwei");
        CD second = SaveCD("Drei");
        using (var form = new Form1())
        {
            form.Show();
            ComboBox cboCD = Control<ComboBox>(form, "cboCD");
            DataGridView grdCDTrack = Control<DataGridView>(form, "grdCDTrack");
            Func<CD, string[]> choose = chosen =>
            {
                // FindIndex gives -1 when the combo box lacks the CD. The cast also requires every
                // item in the combo box to be a CD object.
                cboCD.SelectedIndex = cboCD.Items.Cast<CD>().ToList().FindIndex(cd => cd.ID == chosen.ID);
                // The placeholder row for new entries is skipped because it has no bound CD_Track.
                return grdCDTrack.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow)
                    .Select(row => ((CD_Track)row.DataBoundItem).Titel).OrderBy(t => t).ToArray();
            };

            // The second CD is chosen first, so the grid must follow a change of selection and not
            // only show the initial one.
            Assert.Equal(new[] { "Drei" }, choose(second));
            Assert.Equal(new[] { "Eins", "Zwei" }, choose(first));
        }
    }

    [Fact]
    public void SaveChangesInsertsEveryEntityAndTheSetsReadThemBack()
    {
        CD cd = CD.CreateCD(0);
        cd.Titel = "CD " + Guid.NewGuid();
        cd.AnzahlCDs = 2;
        CD_Track first = CD_Track.CreateCD_Track(0, 0), second = CD_Track.CreateCD_Track(0, 0);
        first.Titel = "Erster";
        first.Dauer = new TimeSpan(0, 3, 45);
        first.TrackNr = 1;
        second.Titel = "Zweiter";
        Buch buch = Buch.CreateBuch(0);
        buch.Titel = "Buch " + Guid.NewGuid();
        buch.ISBN10 = "3123456789";
        buch.Auflage = 3;
        buch.Hardcover = true;
        DVD dvd = DVD.CreateDVD(0);
        dvd.Titel = "DVD " + Guid.NewGuid();
        dvd.Laendercode = 2;
        dvd.Dauer = 120;
        using (var context = new MediaBaseEntities())
        {
            context.AddToCD(cd);
            context.AddToCD_Track(first);
            context.AddToCD_Track(second);
            first.CD = cd;
            second.CD = cd;
            context.AddToBuch(buch);
            context.AddToDVD(dvd);
            context.SaveChanges();
        }
        // A positive ID on every object shows that SaveChanges wrote each generated key back into
        // it.
        Assert.All(new[] { cd.ID, first.ID, second.ID, buch.ID, dvd.ID }, id => Assert.True(id > 0));
        Assert.Equal(cd.ID, first.idCD);

        using (var context = new MediaBaseEntities())
        {
            CD readCD = Assert.Single(context.CD.Where(c => c.ID == cd.ID).ToList());
            Assert.Equal(cd.Titel, readCD.Titel);
            Assert.Equal((byte)2, readCD.AnzahlCDs);
            var tracks = readCD.CD_Track.OrderBy(t => t.ID).ToList();
            Assert.Equal(new[] { first.ID, second.ID }, tracks.Select(t => t.ID));
            Assert.Equal(new TimeSpan(0, 3, 45), tracks[0].Dauer);
            Assert.Equal((byte)1, tracks[0].TrackNr);
            CD_Track readTrack = Assert.Single(context.CD_Track.Where(t => t.ID == second.ID).ToList());
            Assert.Same(readCD, readTrack.CD);

            Buch readBuch = Assert.Single(context.Buch.Where(b => b.ID == buch.ID).ToList());
            Assert.Equal(buch.Titel, readBuch.Titel);
            Assert.Equal("3123456789", readBuch.ISBN10);
            Assert.Equal((byte)3, readBuch.Auflage);
            Assert.True(readBuch.Hardcover);
            DVD readDVD = Assert.Single(context.DVD.Where(d => d.ID == dvd.ID).ToList());
            Assert.Equal(dvd.Titel, readDVD.Titel);
            Assert.Equal((byte)2, readDVD.Laendercode);
            Assert.Equal(120, readDVD.Dauer);
        }
    }

    [Fact]
    public void SaveChangesRefusesATrackWhoseCDDoesNotExist()
    {
        using (var context = new MediaBaseEntities())
        {
            context.AddToCD_Track(CD_Track.CreateCD_Track(0, int.MaxValue));

            var error = Assert.Throws<UpdateException>(() => context.SaveChanges());
            Assert.Contains("CD_Track", Assert.IsType<SqlException>(error.InnerException).Message);
        }
    }
}
