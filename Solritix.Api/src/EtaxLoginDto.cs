/*
 * Holds a taxpayer number together with identity and password fields.
 */
namespace Solritix.Api
{
    internal class EtaxLoginDto
    {
        public string Nsrsbh { get; set; }
        public string Sfxx { get; set; }
        public string Mmxx { get; set; }
    }
}
