/*
 * Decides for each order row whether the pay, delivery and cancel actions apply, for use in
 * Repeater data binding. Each check has a RepeaterItem overload that unwraps the bound
 * DataRowView, and a DataRow overload that holds the rule. A static delegate, when set, replaces
 * the built-in rule for every caller in the application domain. The built-in rules read the
 * integer columns OrderState, PayState and DeliveryState.
 */
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
public class OrderTools
{
    public OrderTools()
    {

    }
    /// <summary>
    /// Assigning this replaces the built-in payment rule for every request until it is reset to
    /// null.
    /// </summary>
    public static IXTEZO.Web.UI.Func_<DataRow, bool> FuncCheckIsPayment = null;
    public static bool CheckIsPayment(RepeaterItem Container)
    {
        // The item must be bound to a DataRowView; any other data item makes the cast throw.
        DataRowView rv = (DataRowView)Container.DataItem;
        return CheckIsPayment(rv.Row);
    }

    public static bool CheckIsPayment(System.Data.DataRow rv)
    {
        if (FuncCheckIsPayment != null) return FuncCheckIsPayment(rv);
        // These columns must hold boxed ints; unboxing any other type throws.
        if ((int)rv["OrderState"] == (int)IXTEZO.OEnum.Order.OrderState.Normal)
        {
            if ((int)rv["PayState"] == (int)IXTEZO.OEnum.Payment.OrderPayState.Advance
                || (int)rv["PayState"] == (int)IXTEZO.OEnum.Payment.OrderPayState.NonPayment)
                return true;
        }

        return false;
    }

    public static IXTEZO.Web.UI.Func_<DataRow, bool> FuncCheckIsDelivery = null;
    public static bool CheckIsDelivery(RepeaterItem Container)
    {
        DataRowView rv = (DataRowView)Container.DataItem;
        return CheckIsDelivery(rv.Row);
    }

    public static bool CheckIsDelivery(System.Data.DataRow rv)
    {
        if (FuncCheckIsDelivery != null) return FuncCheckIsDelivery(rv);
        // An order that has not been delivered or is only partly shipped is rejected before its
        // pay state is checked.
        switch ((int)rv["DeliveryState"])
        {
            case (int)IXTEZO.OEnum.Delivery.OrderDeliveryState.NotDelivery:
            case (int)IXTEZO.OEnum.Delivery.OrderDeliveryState.PartialShipments:
                return false;
        }

        switch ((int)rv["PayState"])
        {
            case (int)IXTEZO.OEnum.Payment.OrderPayState.NonPayment:
            case (int)IXTEZO.OEnum.Payment.OrderPayState.Advance:
                return false;
        }
        // The result is true only when the delivery state is past those two states and the order
        // is neither unpaid nor in the advance pay state.
        return true;
    }


    public static IXTEZO.Web.UI.Func_<DataRow, bool> FuncCheckIsCancel = null;
    public static bool CheckIsCancel(RepeaterItem Container)
    {
        DataRowView rv = (DataRowView)Container.DataItem;
        return CheckIsCancel(rv.Row);
    }

    public static bool CheckIsCancel(System.Data.DataRow rv)
    {
        // This applies the same rule as CheckIsPayment, but uses its own override delegate.
        if (FuncCheckIsCancel != null) return FuncCheckIsCancel(rv);
        if ((int)rv["OrderState"] == (int)IXTEZO.OEnum.Order.OrderState.Normal)
        {
            if ((int)rv["PayState"] == (int)IXTEZO.OEnum.Payment.OrderPayState.Advance
                || (int)rv["PayState"] == (int)IXTEZO.OEnum.Payment.OrderPayState.NonPayment)
                return true;
        }
        return false;
    }
}
