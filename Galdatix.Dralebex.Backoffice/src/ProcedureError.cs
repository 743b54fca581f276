/*
 * Turns a numeric error code returned by a database procedure into a localized message read from
 * the ProcedureErrorResources resource class. Each known code maps to one resource string, and
 * every other code yields an empty string, so callers can tell that no message is defined.
 */
using Galdatix.Dralebex.Backoffice.Properties;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Prosedür hatalarını dil dosyasından alarak geri döner.
    /// </summary>
    public static class ProcedureError
    {
        /// <summary>
        /// Prosedür hatalarını dil dosyasından alarak geri döner.
        /// </summary>
        public static string ToString(int pErrorNumber)
        {
            // The codes are sparse. For example, 8, 30 and 33 to 40 have no case and fall through
            // to the empty result.
            switch (pErrorNumber)
            {
                // -1 is the only negative code handled; other negative values also return an empty
                // string.
                case  -1: return ProcedureErrorResources.a_moved_barcode_cannot_be_deleted;
                case   1: return ProcedureErrorResources.barcode_not_found;
                case   2: return ProcedureErrorResources.unregistered_product;
                case   3: return ProcedureErrorResources.released_product;
                case   4: return ProcedureErrorResources.registered_product;
                case   5: return ProcedureErrorResources.incorrect_warehouse_infos;
                case   6: return ProcedureErrorResources.counted_product;
                case   7: return ProcedureErrorResources.out_of_count_product;
                case   9: return ProcedureErrorResources.order_not_found;
                case  10: return ProcedureErrorResources.product_not_found;
                case  11: return ProcedureErrorResources.please_enter_quantity;
                case  12: return ProcedureErrorResources.incorrect_quantity;
                case  13: return ProcedureErrorResources.product_not_added_to_order;
                case  14: return ProcedureErrorResources.closed_order_fiche;
                case  15: return ProcedureErrorResources.same_product_previously_read;
                case  16: return ProcedureErrorResources.not_released_product;
                case  17: return ProcedureErrorResources.order_surplus_product;
                case  18: return ProcedureErrorResources.location_not_found;
                case  19: return ProcedureErrorResources.no_barcode_found_to_delete;
                case  20: return ProcedureErrorResources.products_without_demand;
                case  21: return ProcedureErrorResources.closed_counting_fiche;
                case  22: return ProcedureErrorResources.previously_made_logged_in_out_product;
                case  23: return ProcedureErrorResources.the_barcode_is_in_quarantine;
                case  24: return ProcedureErrorResources.product_not_conforming_to_fifo;
                case  25: return ProcedureErrorResources.quantity_cannot_be_exceeded;
                case  26: return ProcedureErrorResources.missing_quantity;
                case  27: return ProcedureErrorResources.the_product_is_available_at_the_location;
                case  28: return ProcedureErrorResources.there_are_other_products_in_the_location;
                case  29: return ProcedureErrorResources.variant_reference_must_be_in_order;
                case  31: return ProcedureErrorResources.there_cannot_be_more_than_1_default_depot;
                case  32: return ProcedureErrorResources.there_must_be_at_least_1_default_depot;
                case  41: return ProcedureErrorResources.location_must_be_chosen;

                // Code 90 is separate from the warehouse and order codes and returns the database
                // settings message.
                case  90: return ProcedureErrorResources.database_settings_incorrect;
            }

            // An empty string instead of null means callers can display or concatenate the result
            // without a null check, but must test its length to see whether a message was found.
            return string.Empty;
        }
    }
}
