/*
 * OperationStatus names the sts codes of operations rows: OrderSent 19, PaymentSent 49.
 */
namespace Agency
{
	public struct OperationsHolder
	{
		public enum OperationStatus { OrderSent = 19, PaymentSent = 49 }
	}
}
