/*
 * Calls the program makes on the synchronization service. Synchronize uses only the first four and
 * treats a true result from InsertEvaluation as acceptance.
 */
namespace Amethyst.Sync
{
    /// <summary>
    /// Operacje uslugi synchronizacji.
    /// </summary>
    public interface ISynchronizationService
    {
        bool InsertEvaluation(RawEvaluation evaluation, RawEvaluationAttribute[] evaluationAttributes);

        RawHerd[] GetAllHerds();

        RawAnimal[] GetAnimalsFromHerd(int herdId);

        RawAttribute[] GetAllAttributes();

        RawAttributeCategory[] GetAllAttributeCategories();

        RawBreed[] GetAllBreeds();

        RawEvaluator[] GetAllEvaluators();
    }
}
