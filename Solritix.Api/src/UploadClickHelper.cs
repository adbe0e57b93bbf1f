/*
 * Gives public callers a way to reach the click upload, since uploadHelper is declared internal
 * and this wrapper class is public.
 */
namespace Solritix.Api
{
    public class UploadClickHelper
    {
        /// <summary>
        /// Forwards all arguments unchanged to uploadHelper.UploadClick.
        /// </summary>
        public static void UploadClick(string userId, int productId, string btnCode, string btnName, string nsrsbh, NsrRecrodDto nsrRecrod)
        {
            uploadHelper.UploadClick(userId, productId, btnCode, btnName, nsrsbh, nsrRecrod);
        }
    }

}
