/*
 * Holds one integer TicketId, which is zero when unset.
 */
namespace LicensingService.Models
{
    public class SupportResponse
    {
        public int TicketId { get; set; }
    }
}
