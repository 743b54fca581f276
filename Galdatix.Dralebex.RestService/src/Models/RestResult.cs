using System.ComponentModel.DataAnnotations;

namespace Galdatix.Dralebex.RestService.Models
{
    /// <summary>
    /// Çevrilen post metodların dönüşünde kullanılacak bir temel model
    /// </summary>
    public class RestResult
    {

        /// <summary>
        /// true : Post metod başarılı çalıştı
        /// false : Post metodda bir problem var
        /// </summary>
        /// <param name="pResult">Post metoddan dönen sonuç değeri</param>
        public RestResult(bool pResult = true)
        {
            // Defaults to true, so callers only flip it on failure; Data and Message stay null
            // unless set. Every endpoint shown reports errors this way rather than through HTTP
            // status codes.
            Result = pResult;
        }
        /// <summary>
        /// Post metoddan dönen sonuç değeri. Zorunlu Alan
        /// </summary>
        public bool Result { get; set; }
        /// <summary>
        /// Post metoddan dönen data. Zorunlu alan değildir.
        /// </summary>
        public object Data { get; set; }
        /// <summary>
        /// Post metoddan geri dönülecek mesajın yazıldığı alan. Zorunlu alan değildir.
        /// </summary>
        public string Message { get; set; }
    }
}
