namespace Opus4000DAL.Model
{
    /// <summary>
    /// Egy rendelés feldolgozási állapota, ahogy a kézi gép küldi (CSPG_BizStatusz sora).
    /// </summary>
    public class BizStatusz
    {
        public string Rendelesszam { get; set; }
        public string VevoSzallito { get; set; }
        public RendelesStatuszEnum Statusz { get; set; }
    }
}
