/*
 * Declares a callback type taking a CashierNode, plus a five-value verification-state enum.
 */
using PMS105CL.Provider.Nodes;

namespace PMS105Client
{
    public delegate void CashierNewMember(CashierNode cashier);
    public enum VERIFICATION_STATE {NONE, TRUE, FALSE, NONE_MSG, NONE_EXIT };
}
