// Bases of obfuscator-runtime classes that stand in no part: only what their subclasses make plain.

// The interfaces AsyncStates' iterator state classes list (they implement no members of them).
internal interface cw<T> { }
internal interface dd { }
internal interface ah<T> { }
internal interface jh { }
internal interface fb { }

// IndexedItem's base: a kind code each item overrides.
internal abstract class Item
{
    public abstract byte nn();
}

