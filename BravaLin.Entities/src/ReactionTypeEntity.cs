/*
 * Defines a reaction type with an int ScoreValue and an IsEnabled flag.
 */
namespace BravaLin.Entities
{
    public class ReactionTypeEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int ScoreValue { get; set; }
        public bool IsEnabled { get; set; }
    }
}
