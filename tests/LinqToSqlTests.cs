/*
 * Runs the LINQ to SQL context against a live database. Each test inserts rows under Guid-suffixed
 * titles so it finds only its own data. It then reads them back through a new context from Open,
 * so values come from the database and not from objects an earlier context still tracks.
 */
using System;
using System.Configuration;
using System.Linq;
using Datenzugriff;
using Xunit;

public class LinqToSqlTests
{
    // Mono's settings provider finds no entry assembly under the test runner, so the tests hand
    // Settings.Default's connection string to the context themselves.
    static MediaBaseDataContext Open()
    {
        return new MediaBaseDataContext(ConfigurationManager.ConnectionStrings["Datenzugriff.Properties.Settings.MediaBaseConnectionString"].ConnectionString);
    }

    [Fact]
    public void BuchIsInsertedQueriedChangedAndDeleted()
    {
        var buch = new Buch { Titel = "Buch " + Guid.NewGuid(), ISBN10 = "3123456789", Seiten = 320, Auflage = 2, Hardcover = false };
        using (var db = Open())
        {
            db.Buch.InsertOnSubmit(buch);
            db.SubmitChanges();
        }
        // The test expects SubmitChanges to write the database-assigned ID back into the inserted
        // entity, and later steps look the row up by that ID.
        Assert.True(buch.ID > 0);

        using (var db = Open())
        {
            Buch read = Assert.Single(db.Buch.Where(b => b.ID == buch.ID).ToList());
            Assert.Equal(buch.Titel, read.Titel);
            Assert.Equal("3123456789", read.ISBN10);
            Assert.Equal(320, read.Seiten);
            Assert.Equal((byte)2, read.Auflage);
            Assert.False(read.Hardcover);
            // The context tracks the queried entity, so changing a property is enough for
            // SubmitChanges to send an update.
            read.Verlag = "Neuer Verlag";
            db.SubmitChanges();
        }
        using (var db = Open())
        {
            Buch read = Assert.Single(db.Buch.Where(b => b.ID == buch.ID).ToList());
            Assert.Equal("Neuer Verlag", read.Verlag);
            db.Buch.DeleteOnSubmit(read);
            db.SubmitChanges();
        }
        using (var db = Open())
        {
            // Deleting its own row keeps repeated runs from piling up books, though a failed
            // assertion earlier leaves the row behind.
            Assert.Empty(db.Buch.Where(b => b.ID == buch.ID).ToList());
        }
    }

    [Fact]
    public void DVDIsInsertedAndReadBackWithItsColumns()
    {
        var dvd = new DVD { Titel = "DVD " + Guid.NewGuid(), Regie = "Fritz Lang", Dauer = 153, Laendercode = 2, Extras = "Making-of" };
        using (var db = Open())
        {
            db.DVD.InsertOnSubmit(dvd);
            db.SubmitChanges();
        }
        Assert.True(dvd.ID > 0);

        using (var db = Open())
        {
            DVD read = Assert.Single(db.DVD.Where(d => d.ID == dvd.ID).ToList());
            // The object arrays report every column in one assertion; Land is never set, so null
            // is expected.
            Assert.Equal(new object[] { dvd.Titel, "Fritz Lang", 153, (byte)2, "Making-of", null },
                new object[] { read.Titel, read.Regie, read.Dauer, read.Laendercode, read.Extras, read.Land });
        }
    }

    [Fact]
    public void USP_MedienAnzeigenListsEveryMediumWithItsMedientyp()
    {
        var buch = new Buch { Titel = "Buch " + Guid.NewGuid(), Autor = "Franz Kafka" };
        var dvd = new DVD { Titel = "DVD " + Guid.NewGuid(), Bewertung = 5 };
        using (var db = Open())
        {
            db.Buch.InsertOnSubmit(buch);
            db.DVD.InsertOnSubmit(dvd);
            db.SubmitChanges();

            // The procedure runs in the same context right after the inserts, and the listing may
            // hold other rows, so each medium is picked by its unique title.
            var media = db.USP_MedienAnzeigen().ToList();
            USP_MedienAnzeigenResult listedBuch = Assert.Single(media, m => m.Titel == buch.Titel);
            USP_MedienAnzeigenResult listedDVD = Assert.Single(media, m => m.Titel == dvd.Titel);
            Assert.Equal(new object[] { "Buch", buch.ID, "Franz Kafka" }, new object[] { listedBuch.Medientyp, listedBuch.ID, listedBuch.Autor });
            // Autor is expected to be null for the DVD row, since only the book sets it.
            Assert.Equal(new object[] { "DVD", dvd.ID, (byte)5, null }, new object[] { listedDVD.Medientyp, listedDVD.ID, listedDVD.Bewertung, listedDVD.Autor });
        }
    }
}
