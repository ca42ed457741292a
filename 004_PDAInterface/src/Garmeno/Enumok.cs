/*
 * Three plain enumerations; members take integer values from zero in declaration order, so
 * reordering changes them.
 */
namespace Garmeno
{
    public enum modositas_kerdes
    {
        //2.9.7.16.12 Kérdez
        kerdez,
        nemkerdez
    }

    public enum modositas_tipus
    {
        //2.9.7.16.10 Felülír
        Felulir,
        Hozzaad
    }

    public enum egyebtipus
    {
        Nincs,
        Egyeb,
        Nyugta
    }
}
