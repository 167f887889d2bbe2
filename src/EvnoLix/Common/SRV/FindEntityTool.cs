/*
 * Maps FindEntityAction and FindRelation values to SQL operator and connective text, with like and
 * and as the fallbacks for unlisted values.
 */
namespace EvnoLix.Common.SRV
{
   public class FindEntityTool
    {
       public static string ToString(FindEntityAction act) {
           string op = "";
           switch (act)
           {
               case (FindEntityAction.Equal):
                   op = "=";
                   break;
               case (FindEntityAction.High):
                   op = ">";
                   break;
               case (FindEntityAction.Less):
                   op = "<";
                   break;
                case (FindEntityAction.NotEqual):
                    op = "<>";
                    break;
                case (FindEntityAction.HighEqual):
                    // The >=, <= and is results carry a trailing space, while the other operators
                    // do not.
                    op = ">= ";
                    break;
                case (FindEntityAction.LessEqual):
                    op = "<= ";
                    break;
                case (FindEntityAction.Is):
                    op = "is ";
                    break;
                // Like, and any action not listed above (including an out-of-range enum value),
                // falls back to like.
                default:
                    op = "like";
                    break;
           }
           return op;
       }

       public static string ToString(FindRelation relation) {
           string r = "";
           switch (relation)
           {
               case (FindRelation.And):
                   r = "and";
                   break;
               case (FindRelation.Or):
                   r = "or";
                   break;
               // Any relation other than And or Or, such as an out-of-range cast value, yields
               // and.
               default:
                   r = "and";
                   break;
           }
           return r;
       }
    }
}
