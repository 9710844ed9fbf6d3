// Seitenskript für ZeitMehrfachDetail: die einfache Seite kommt ohne aus.
