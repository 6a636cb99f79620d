// Example caller of the data-access library: adds a Buch and a DVD with the titles given on the
// command line, then prints every medium that USP_MedienAnzeigen lists.
using System;
using Datenzugriff;

static class Program
{
    static void Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("Usage: DatenzugriffExample.exe <Buch title> <DVD title>");
            Environment.Exit(2);
        }
        using (var db = new MediaBaseDataContext())
        {
            db.Buch.InsertOnSubmit(new Buch { Titel = args[0] });
            db.DVD.InsertOnSubmit(new DVD { Titel = args[1] });
            db.SubmitChanges();

            foreach (USP_MedienAnzeigenResult medium in db.USP_MedienAnzeigen())
            {
                Console.WriteLine("{0,-4} {1,5} {2}", medium.Medientyp, medium.ID, medium.Titel);
            }
        }
    }
}
