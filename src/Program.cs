// Top-level entry point; all work happens in _SmallBasicProgram._Main.
_SmallBasicProgram._Main();
