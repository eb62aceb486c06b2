class StubsPlaceholder {}
