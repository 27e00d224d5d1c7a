/*
 * Wraps a criteria group in an AND with VirtualDelete = 0. Passing (IDAzienda = 5) gives
 * VirtualDelete = 0 And (IDAzienda = 5), and passing null gives the single condition.
 */
namespace Lorbemex.OBRAZO.Legacy {
  using DevExpress.Data.Filtering;

  public class VirtualDeleteCriteria {
    public VirtualDeleteCriteria() {}

    public static GroupOperator CreateGroupOperator(GroupOperator group) {
      GroupOperator operatorVirtualDelete = new GroupOperator();
      operatorVirtualDelete.OperatorType = GroupOperatorType.And;
      operatorVirtualDelete.Operands.Add(new BinaryOperator("VirtualDelete", 0));
      if (!ReferenceEquals(group, null)) {
        operatorVirtualDelete.Operands.Add(group);
      }
      return operatorVirtualDelete;
    }
  }

}
