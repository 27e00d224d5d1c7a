/*
 * Separates modify requests on existing items (changing or deleting) from inserts.
 */
namespace TalviTra.Scheduler {
    public enum ModifyRequestType { ChangingDeleting, Inserting }
}
