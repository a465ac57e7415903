// Stand-in for the GeneXus .NET runtime (GxClasses): the server key and its decryption, the
// Spanish text of the GXM_ messages, and one placeholder type in each namespace that the page
// imports and uses nothing from.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace GeneXus.Encryption
{
   public class Crypto
   {
      /// <summary>
      /// This stub makes a new random key each time the process starts, so text encrypted in an
      /// earlier run or by another process does not decrypt here; the GeneXus runtime takes its
      /// server key from the application's configuration instead.
      /// </summary>
      static readonly string serverKey = Guid.NewGuid().ToString( "N");

      public static string GetServerKey( )
      {
         return serverKey;
      }

      // Decrypts text that was encrypted (AES, base 64) with the key; text that is not yields "".
      public static string Decrypt64( string value, string key )
      {
         try
         {
            using ( Aes aes = Aes.Create() )
            {
               aes.Key = Encoding.ASCII.GetBytes( key);
               aes.IV = new byte[16];
               byte[] data = Convert.FromBase64String( value);
               return Encoding.UTF8.GetString( aes.CreateDecryptor().TransformFinalBlock( data, 0, data.Length));
            }
         }
         catch ( Exception e ) when ( e is FormatException || e is CryptographicException || e is ArgumentException )
         {
            return "";
         }
      }
   }
}

namespace GeneXus.Resources
{
   public class Messages
   {
      static readonly Dictionary<string, string> texts = new Dictionary<string, string> {
         { "GXM_badnum", "Número no válido" },
         { "GXM_baddatetime", "Fecha u hora no válida en %1" },
         { "GXM_faildate", "Fecha no válida en %1" },
         { "GXM_noupdate", "Ya existe un registro con esa clave" },
         { "GXM_waschg", "El registro de %1 fue modificado por otro usuario desde que se leyó" },
         { "GXM_lock", "El registro de %1 está bloqueado por otro usuario" },
         { "GXM_getbeforeupd", "Debe recuperar el registro antes de modificarlo" },
         { "GXM_getbeforedlt", "Debe recuperar el registro antes de eliminarlo" },
         { "GXM_recdeleted", "El registro fue eliminado por otro usuario" },
         { "GXM_keynfound", "No existe un registro con esa clave" },
         { "GXM_norectobrow", "No hay más registros para recorrer" },
         { "GXM_sucadded", "Los datos han sido agregados" },
         { "GXM_sucupdated", "Los datos han sido actualizados" },
         { "GXM_sucdeleted", "Los datos han sido eliminados" },
         { "GXM_unexp", "Error inesperado" },
      };

      public static string Get( string id )
      {
         string text;
         return texts.TryGetValue( id, out text) ? text : id;
      }
   }
}

// Placeholders: the page imports these namespaces and uses nothing from them.
namespace Artech.Security { static class Placeholder { } }
namespace GeneXus.Cryptography { static class Placeholder { } }
namespace GeneXus.Http.Client { static class Placeholder { } }
namespace GeneXus.Http.Server { static class Placeholder { } }
namespace GeneXus.Http.Session { static class Placeholder { } }
namespace GeneXus.HttpHandlerFactory { static class Placeholder { } }
namespace GeneXus.Metadata { static class Placeholder { } }
namespace GeneXus.Printer { static class Placeholder { } }
namespace GeneXus.Procedure { static class Placeholder { } }
namespace GeneXus.Reorg { static class Placeholder { } }
namespace GeneXus.Search { static class Placeholder { } }
namespace GeneXus.Security { static class Placeholder { } }
namespace GeneXus.Services { static class Placeholder { } }
namespace GeneXus.Web { static class Placeholder { } }
namespace GeneXus.XML { static class Placeholder { } }
