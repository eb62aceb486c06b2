using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using quaviVia.VLC.Declarations;
using quaviVia.VLC.Declarations.Events;
using quaviVia.VLC.Declarations.Filters;
using quaviVia.VLC.Declarations.Media;
using quaviVia.VLC.Declarations.Players;

namespace quaviVia.Player.CameraX2
{
    /// <summary>
    /// Массив плееров камеры
    /// </summary>
    internal class CameraPlayers : IDisposable
    {
        #region Events

        /// <summary>
        /// Событие вызывается при изменении времени
        /// </summary>
        public event EventHandler<MediaPlayerTimeChanged> TimeChanged
        {
            // Handlers attach directly to the main player's events; the frames player raises none
            // of them.
            add { player.Events.TimeChanged += value; }
            remove { player.Events.TimeChanged -= value; }
        }

        /// <summary>
        /// Событие вызывается при изменении позиции проигрывания
        /// </summary>
        public event EventHandler<MediaPlayerPositionChanged> PlayerPositionChanged
        {
            add { player.Events.PlayerPositionChanged += value; }
            remove { player.Events.PlayerPositionChanged -= value; }
        }

        /// <summary>
        /// Событие вызывается при запуске воспроизведения
        /// </summary>
        public event EventHandler PlayerPlaying
        {
            add { player.Events.PlayerPlaying += value; }
            remove { player.Events.PlayerPlaying -= value; }
        }

        /// <summary>
        /// Событие вызывается при отрисовке покадрого просмотра файла
        /// </summary>
        public event EventHandler<FrameChangedEventArgs> FrameCallback;

        #endregion


        #region Properties

        /// <summary>
        /// Получает признак воспроизведения файла
        /// </summary>
        public bool IsPlaying
        {
            get { return player.IsPlaying; }
        }

        /// <summary>
        /// Возвращает позицию проигрывания файла (0.0-1.0) или сбрасывает ее в начало
        /// </summary>
        public float Position
        {
            get { return player.Position; }
            set
            {
                // Whatever value is assigned, both players go back to position 0.
                player.Position = 0;
                if (playerFrames != null)
                    playerFrames.Position = 0;
            }
        }

        /// <summary>
        /// Возвращает или устанавливает текущее время проигрывания файла
        /// </summary>
        public long Time
        {
            get { return player.Time; }
            set
            {
                // Both players are set to the same time so the rendered frames stay in step with
                // the video.
                player.Time = value;
                if (playerFrames != null)
                    playerFrames.Time = value;
            }
        }

        /// <summary>
        /// Устанавливает скорость воспроизведения файла
        /// </summary>
        public float PlaybackRate
        {
            set
            {
                // Write-only. The rate is kept on the frames player too, and copied again whenever
                // frame rendering starts.
                player.PlaybackRate = value;
                if (playerFrames != null)
                    playerFrames.PlaybackRate = value;
            }
        }

        /// <summary>
        /// Возвращает или устанавливает звуковую дорожку
        /// </summary>
        public int AudioTrack
        {
            get { return player.AudioTrack; }
            set { player.AudioTrack = value; }
        }

        /// <summary>
        /// Возвращает или устанавливает уровень громкости проигрывания файла
        /// </summary>
        public int Volume
        {
            get { return player.Volume; }
            set { player.Volume = value; }
        }

        /// <summary>
        /// Возвращает частоту кадров
        /// </summary>
        public float FPS
        {
            get { return player.FPS; }
        }

        /// <summary>
        /// Возвращает объект для редактирования изображения
        /// </summary>
        public IAdjustFilter Adjust
        {
            get { return player.Adjust; }
        }

        /// <summary>
        /// Возвращает объект для работы с логотипом
        /// </summary>
        public IMarqueeFilter Marquee
        {
            get { return player.Marquee; }
        }

        /// <summary>
        /// Устанавливает дескриптор окна проигрывания видео
        /// </summary>
        public IntPtr WindowHandle
        {
            set
            {
                // The handle is reassigned only when it differs from the current one.
                if (player.WindowHandle != value)
                    player.WindowHandle = value;
            }
        }

        #endregion


        #region Variables

        /// <summary>
        /// Плеер
        /// </summary>
        private IDiskPlayer player;

        /// <summary>
        /// Фабрика плеера
        /// </summary>
        private IMediaPlayerFactory factoryFrames;

        /// <summary>
        /// Плеер для покадрового просмотра
        /// </summary>
        private IDiskPlayer playerFrames;

        /// <summary>
        /// Файл для покадрового просмотра
        /// </summary>
        private IMedia mediaFrames;

        #endregion


        #region Methods

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="windowHandle"></param>
        public CameraPlayers(IMediaPlayerFactory factory, IntPtr windowHandle)
        {
            // The main player draws into the given window and takes mouse input; the frames
            // player, created later, draws nothing and only passes bitmaps to FrameCallback.
            player = factory.CreatePlayer<IDiskPlayer>();
            player.MouseInputEnabled = true;
            player.WindowHandle = windowHandle;

            playerFrames = null;
        }

        /// <summary>
        /// Открывает ленту для проигрывания
        /// </summary>
        /// <param name="media"></param>
        public void Open(IMedia media)
        {
            player.Open(media);
        }

        /// <summary>
        /// Запускает покадрый просмотр файла
        /// </summary>
        /// <param name="eventPath"></param>
        /// <param name="frameSize"></param>
        public void OpenFramesRender(string eventPath, Size frameSize)
        {
            // The factory and the frames player are created on the first call and reused until
            // CloseFramesRender. Because of that, frameSize takes effect only on the first call;
            // later calls keep the earlier bitmap format.
            if (factoryFrames == null)
                factoryFrames = InitFactoryFrames();

            if (playerFrames == null)
                playerFrames = InitPlayerFrames(factoryFrames, frameSize);
            playerFrames.PlaybackRate = player.PlaybackRate;

            // Any previous media is released before the new file is opened, so only one media
            // object is ever held.
            DisposeMediaFrames();
            mediaFrames = InitMediaFrames(factoryFrames, eventPath);
            playerFrames.Open(mediaFrames);

            // Parsing runs before Play. When the media reaches Playing, MediaStateChanged pauses
            // the frames player and moves it to the main player's time.
            mediaFrames.Parse(true);

            playerFrames.Play();
        }

        /// <summary>
        /// Останавливает покадровый просмотр файла
        /// </summary>
        public void CloseFramesRender()
        {
            if (playerFrames == null)
                return;

            // Ending frame rendering also switches off any zoom crop on the main player.
            player.CropGeometry.Enabled = false;
            StopPlayer(playerFrames);
            // The player is disposed before the media it played and the factory that created both.
            DisposePlayerFrames();

            DisposeMediaFrames();
            DisposeFactoryFrames();
        }

        /// <summary>
        /// Запускает воспроизведение
        /// </summary>
        public void Play()
        {
            player.Play();
            if (playerFrames != null)
                playerFrames.Play();
        }

        /// <summary>
        /// Приостанавливает воспроизведение
        /// </summary>
        public void Pause()
        {
            // Each player is paused only when it is playing, so a paused player does not receive
            // Pause again.
            if (player.IsPlaying)
                PausePlayer(player);
            if (playerFrames != null && playerFrames.IsPlaying)
                PausePlayer(playerFrames);
        }

        /// <summary>
        /// Останавливает воспроизведение
        /// </summary>
        /// <returns></returns>
        public bool Stop()
        {
            // Only the main player's result is returned. A missing frames player counts as
            // stopped, and its result is ignored either way.
            var playerStopped = StopPlayer(player);
            StopPlayer(playerFrames);

            return playerStopped;
        }

        /// <summary>
        /// Реализует захват изображения из видеопотока
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="path"></param>
        public void TakeSnapShot(uint stream, string path)
        {
            player.TakeSnapShot(stream, path);
        }

        /// <summary>
        /// Делает приближение на выбранную область изображения
        /// </summary>
        /// <param name="percent"></param>
        /// <param name="zoomRectangle"></param>
        /// <param name="frameRectangle"></param>
        public void Zoom(int percent, Rectangle zoomRectangle, Rectangle frameRectangle)
        {
            var videoSize = player.GetVideoSize(0);
            var videoRect = new Rectangle(0, 0, videoSize.Width, videoSize.Height);

            // x and y are the selection's top-left corner scaled from frame coordinates to video
            // pixels.
            var x = (int)Settings.Conversion.Rescale(0, frameRectangle.Width, zoomRectangle.X, 0, videoRect.Width);
            var y = (int)Settings.Conversion.Rescale(0, frameRectangle.Height, zoomRectangle.Y, 0, videoRect.Height);
            // width and height are the selection's size scaled from frame coordinates to video
            // pixels.
            var width = (int)Settings.Conversion.Rescale(0, frameRectangle.Width, zoomRectangle.Width, 0, videoRect.Width);
            var height = (int)Settings.Conversion.Rescale(0, frameRectangle.Height, zoomRectangle.Height, 0, videoRect.Height);

            player.CropGeometry.CropArea = new Rectangle(x, y, width, height);
            player.CropGeometry.Enabled = true;
        }

        /// <summary>
        /// Освобождает ресурсы
        /// </summary>
        public void Dispose()
        {
            // The main player goes first. The frames objects follow in the same order as in
            // CloseFramesRender, with the factory last.
            DisposePlayer();
            DisposePlayerFrames();
            DisposeMediaFrames();
            DisposeFactoryFrames();
        }

        /// <summary>
        /// Создает фабрику для покадрового проигрывания
        /// </summary>
        /// <returns></returns>
        private IMediaPlayerFactory InitFactoryFrames()
        {
            var factory = new VLC.Implementation.MediaPlayerFactory(false, false);

            return factory;
        }

        /// <summary>
        /// Создает плеер для покадрового проигрывания
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="frameSize"></param>
        /// <returns></returns>
        private IDiskPlayer InitPlayerFrames(IMediaPlayerFactory factory, Size frameSize)
        {
            var player = factory.CreatePlayer<IDiskPlayer>();
            var renderer = player.CustomRenderer;
            renderer.SetCallback(SetFrameCallback);
            // Frames arrive as RV24 bitmaps of the size given on first creation.
            renderer.SetFormat(new BitmapFormat(frameSize.Width, frameSize.Height, ChromaType.RV24));

            return player;
        }

        /// <summary>
        /// Открывает файл для покадрового проигрывания
        /// </summary>
        /// <param name="factory"></param>
        /// <param name="eventPath"></param>
        /// <returns></returns>
        private IMedia InitMediaFrames(IMediaPlayerFactory factory, string eventPath)
        {
            // The file is opened with no extra media options.
            var media = factory.CreateMedia<IMediaFromFile>(eventPath, new string[0]);

            media.Events.StateChanged += MediaStateChanged;

            return media;
        }

        /// <summary>
        /// Изменяет состояние файла с воспроизведения на паузу
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MediaStateChanged(object sender, MediaStateChange e)
        {
            if (e.NewState == MediaState.Playing)
            {
                // Unsubscribing here means the handler runs only once per media, on its first
                // switch to Playing.
                if (sender is IMedia) (sender as IMedia).Events.StateChanged -= MediaStateChanged;
                if (playerFrames == null) return;

                // Audio is turned off on the frames player so only the main player is heard.
                playerFrames.AudioTrack = -1;
                playerFrames.Pause();
                playerFrames.PlaybackRate = player.PlaybackRate;
                Task.Factory.StartNew(() =>
                {
                    // The seek runs on a separate task, so the state-change handler returns
                    // without waiting for it.
                    playerFrames.Time = player.Time;
                }, TaskCreationOptions.LongRunning);
            }
        }

        /// <summary>
        /// Приостанавливает проигрывание файла
        /// </summary>
        /// <param name="player"></param>
        private static void PausePlayer(IDiskPlayer player)
        {
            if (player != null)
            {
                var counter = 0;
                // Pause is sent at most 5 times, 100 ms apart (about 0.5 s). If the player is
                // still playing after that, it is left as is.
                while (player.IsPlaying)
                {
                    player.Pause();
                    Thread.Sleep(100);
                    counter++;

                    if (counter >= 5)
                        break;
                }
            }
        }

        /// <summary>
        /// Останавливает проигрывание файла
        /// </summary>
        /// <param name="player"></param>
        /// <returns></returns>
        private static bool StopPlayer(IDiskPlayer player)
        {
            var playerStopped = false;
            if (player != null)
            {
                PausePlayer(player);
                // Stop runs on its own task so that a hung Stop cannot block the caller beyond the
                // wait below.
                Task.Factory.StartNew(() =>
                {
                    player.Stop();
                    playerStopped = true;
                }, TaskCreationOptions.LongRunning);

                var counter = 0;
                // The wait is up to 10 polls of 100 ms (about 1 s). If Stop has not finished by
                // then, false is returned while the task keeps running.
                while (!playerStopped)
                {
                    Thread.Sleep(100);
                    counter++;

                    if (counter >= 10)
                        break;
                }
            }
            else
                playerStopped = true;

            return playerStopped;
        }

        /// <summary>
        /// Освобождает ресурсы проигрывателя
        /// </summary>
        private void DisposePlayer()
        {
            if (player != null)
            {
                player.Dispose();
                player = null;
            }
        }

        /// <summary>
        /// Освобождает ресурсы покадрового проигрывателя
        /// </summary>
        private void DisposePlayerFrames()
        {
            if (playerFrames != null)
            {
                playerFrames.Dispose();
                playerFrames = null;
            }
        }

        /// <summary>
        /// Освобождает ресурсы файла для покадрового проигрывания
        /// </summary>
        private void DisposeMediaFrames()
        {
            if (mediaFrames != null)
            {
                mediaFrames.Dispose();
                mediaFrames = null;
            }
        }

        /// <summary>
        /// Освобождает ресурсы фабрики покадрового проигрывателя
        /// </summary>
        private void DisposeFactoryFrames()
        {
            if (factoryFrames != null)
            {
                factoryFrames.Dispose();
                factoryFrames = null;
            }
        }

        /// <summary>
        /// Устанавливает кадр выбранного файла
        /// </summary>
        /// <param name="frame"></param>
        private void SetFrameCallback(Bitmap frame)
        {
            // With no subscriber, the frame is dropped.
            if (FrameCallback != null)
                FrameCallback(this, new FrameChangedEventArgs(frame));
        }

        #endregion
    }
}
