// Seitenskript für MaterialDetail: die einfache Seite kommt ohne aus.
