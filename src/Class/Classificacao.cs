/*
 * Holds one classification a call can receive: its identifier and name.
 */
namespace BrilaLio.Class
{
    public class Classificacao
    {
        public string id { get; set; }
        public string nome { get; set; }
    }
}
