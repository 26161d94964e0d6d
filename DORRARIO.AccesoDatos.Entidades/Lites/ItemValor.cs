/*
 * Holds one pair of strings, Valor and Item; both start null.
 */
namespace DORRARIO.AccesoDatos.Entidades.Lites
{
    public class ItemValor
    {
        string valor;
        string item;
        public string Valor { get => valor; set => valor = value; }
        public string Item { get => item; set => item = value; }
    }
}
